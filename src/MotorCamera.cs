/*
 * Draws a camera-switch button and cycles which of the cameraSwitchView objects is active. Button
 * positions are authored for a 2048×1536 layout and scaled to the real screen through GUI.matrix,
 * which is restored after drawing. Start also clears the pause and level-clear flags and sets time
 * scale back to 1.
 */
using UnityEngine;

public class MotorCamera : MonoBehaviour
{
    public UnityEngine.GUISkin GUISkin;

    public GUIStyle pausebutton;

    public GUIStyle playbutton;

    public GUIStyle camswitch;

    public bool pause;

    public bool levelclear;

    public float curRotation;

    public CarController car;

    public game gamecont2;

    public Transform[] cameraSwitchView;

    public float originalWid = 2048f;

    public float originalHeig = 1536f;

    private Vector3 scale;

    public int x1;

    public int y1;

    public int x2;

    public int y2;

    public int x3;

    public int y3;

    public int x4;

    public int y4;

    public float progress;

    public int Switch;

    private void Start()
    {
        pause = false;
        Time.timeScale = 1;
        levelclear = false;
        // Only view 0 is active at start, matching Switch's default 0.
        cameraSwitchView[0].gameObject.SetActive(true);
        cameraSwitchView[1].gameObject.SetActive(false);
    }

    private void OnGUI()
    {
        // For example, a 1024×768 screen gives a scale of 0.5, so the button at x 1832 is drawn at
        // 916.
        scale.x = Screen.width / originalWid;
        scale.y = Screen.height / originalHeig;
        scale.z = 1;
        Matrix4x4 matrix = UnityEngine.GUI.matrix;
        UnityEngine.GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
        UnityEngine.GUI.depth = 0;
        // The button disappears once the level is cleared or the game is over.
        if (!levelclear && !gamecont2.gameover && UnityEngine.GUI.Button(new Rect(1832f, 17f, 187f, 205f), string.Empty, camswitch))
        {
            // While paused, Switch does not advance, but the current view's activation is still
            // reapplied.
            if (Time.timeScale != 0)
            {
                Switch++;
                if (Switch > cameraSwitchView.Length - 1)
                {
                    Switch = 0;
                }
            }
            // Only views 0 and 1 are toggled; any nonzero Switch shows view 1.
            if (Switch == 0)
            {
                cameraSwitchView[0].gameObject.SetActive(true);
                cameraSwitchView[1].gameObject.SetActive(false);
            }
            else
            {
                cameraSwitchView[1].gameObject.SetActive(true);
                cameraSwitchView[0].gameObject.SetActive(false);
            }
        }
        UnityEngine.GUI.matrix = matrix;
    }
}
