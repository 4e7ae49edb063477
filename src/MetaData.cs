/*
 * Holds the game's fixed configuration for other code to read: game name and package id, ad,
 * analytics, leaderboard and push identifiers, store links and in-app purchase data. It derives
 * from SingeltonBase<MetaData>. inappPackegesAmount is its only instance field, so it is read
 * through an instance while everything else is read through the type.
 */
using UnityEngine;

public class MetaData : SingeltonBase<MetaData> {

	public const string GAME_NAME = "Real Monster Truck Sim";
	public const string PACKAGE  = "com.mimeza.realmonstertrucksim";

	/// <summary>
	/// These are static fields rather than constants, so they can be reassigned at run time.
	/// </summary>
	public static string BANNERS_AD_UNIT_ID 	= "YOUR_BANNER_AD_UNIT_ID";
	public static string INTERSTISIALS_AD_UNIT_ID 	= "YOUR_INTERSTITIAL_AD_UNIT_ID";
	public static string UNITY_VIDEO_AD_ID 		= "YOUR_UNITY_ADS_GAME_ID";
	public static string UNITY_VIDEO_AD_ZONE 	= "video";
	public static string UNITY_VIDEO_REWARD_ZONE 	= "rewardedVideo";


	public static string TRACKING_ID = "YOUR_TRACKING_ID";
	public static string CURRENCY_TYPE			= "$";

	public const int TOTALPACKAGES = 5;

	public const string REMOVE_AD_KEY = "com.jallefen.climbup.pkg0";
	public const float REMOVE_AD_PRICE =0.99f;
	public const string LEADERBOARD_NAME = "Couple Escape Free";
	
	/// <summary>
	/// The amounts, prices and package keys each hold five entries, the count in TOTALPACKAGES. For
	/// example, index 1 gives amount 500 and price "1.49". Prices are kept as strings without the
	/// symbol in CURRENCY_TYPE.
	/// </summary>
	public int[] inappPackegesAmount = {200,500,800,1000,2000};
	public static string[] inappPackagesPrices = {"0.99", "1.49", "1.99", "2.49", "2.99"};
	public static string[] PACKAGE_KEYS = {"com.jallefen.climbup.pkg1", "com.jallefen.climbup.pkg2", "com.jallefen.climbup.pkg3", "com.jallefen.climbup.pkg4", "com.jallefen.climbup.pkg5"}; 

	
	public const string GIFT_ID = "";
	public const string LEADERBOARD_ID = "YOUR_LEADERBOARD_ID";
	public const string INCREMENTAL_ACHIEVEMENT_ID = "";
	public const string GOOGLE_PROJECT_NUMBER="YOUR_GOOGLE_PROJECT_NUMBER";
	public const string ONE_SIGNAL_APP_ID = "YOUR_ONESIGNAL_APP_ID";


	public const string SERVERLINK = 
		"http://braberel.example/?pkg=com.mimeza.realmonstertrucksim";
	public const string CROSS_PERMOTE_IMAGE_LINK = 
		"http://braberel.example/?pkg=com.mimeza.realmonstertrucksim&img=YES";

	public const string ANDROID_RATEUS_LINK = 
		"market://details?id=com.mimeza.realmonstertrucksim";
	
	public const string MORE_GAMES = 
		"market://search?q=pub:Placeholder%20Publisher";




	void Start () {
	
	}

	void Update () {
	
	}
	
}
