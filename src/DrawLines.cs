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
			GL.Begin(GL.LINES);
			GL.Color(col);
			foreach (GameObject point in points) {
				GL.Vertex(mainPoint.transform.position);
				GL.Vertex(point.transform.position);
			}
			GL.End();
        }
	}

    void OnPostRender() {
		DrawConnectingLines();
    }

    void OnDrawGizmos() {
		DrawConnectingLines();
    }
    
}
