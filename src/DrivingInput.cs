/*
 * Turns on-screen button presses into shared driving state. Press and release handlers set flags,
 * and each physics step changes steer while a turn button is held. All fields are static, so every
 * instance shares one state, and enabling any instance clears it.
 */
using UnityEngine;

public class DrivingInput : MonoBehaviour {
    public static float steer;

    public static bool isAccel;
    public static bool isReverse;

    public static bool handBrake;
    private static bool isLeft;

    private static bool isRight;

    /// <summary>
    /// Steer moves by this amount per fixed step, so holding left for 50 steps takes steer from 0
    /// to -0.5.
    /// </summary>
    private float steerFactor = 0.01f;

	void Start () {
	}

    private void OnEnable()
    {
        ResetControlles();
    }

    public static void ResetControlles()
    {
        steer = 0.0f;
        isAccel = false;
        isReverse = false;
        handBrake = false;
        isLeft = false;
        isRight = false;

    }
	
	void FixedUpdate () {
        // Left wins when both are held, and with neither held steer keeps its value.
        if (isLeft)
        {
            steer -= steerFactor;
        }
        else if(isRight)
        {
            steer += steerFactor;
        }
        else
        {
        }
	}

    public void OnAccelPress()
    {
        isAccel = true;
    }

    public void OnAccelRelease()
    {
        isAccel = false;
    }

    public void OnReversePress()
    {
        isReverse = true;
    }

    public void OnOnReverseRelease()
    {
        isReverse = false;
    }

    public void OnHandBrakePress()
    {
        handBrake = true;
    }

    public void OnHandBrakeRelease()
    {
        handBrake = false;
    }

    public void OnLeftPress()
    {
        isLeft = true;
    }

    public void OnLeftRelease()
    {
        // Releasing either turn button snaps steer back to zero even if the other is still held,
        // so steering then ramps again from zero.
        steer = 0;
        isLeft = false;
    }

    public void OnRightPress()
    {
        isRight = true;
    }

    public void OnRightRelease()
    {
        steer = 0;
        isRight = false;
    }
}
