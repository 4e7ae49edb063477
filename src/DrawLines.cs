using UnityEngine;

public class DrawLines : MonoBehaviour {

	public GameObject mainPoint;
	public GameObject[] points;
	public Color col;
	
	// Use this for initialization
	void Start () {
	}
	
	void DrawConnectingLines() {
        // Unity's bool conversion also treats a destroyed main point as unset.
        if(mainPoint && points.Length > 0) { // if main point & points are set in the inspector
        }
	}

    void OnPostRender() {
		DrawConnectingLines();
    }

    void OnDrawGizmos() {
		DrawConnectingLines();
    }
    
}
