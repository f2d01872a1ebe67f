/*
 * Runs a trigger-zone prompt that confirms leaving the room and then loads the "kids" scene.
 * Entering the trigger shows the box and resets the counter, and leaving hides it. Space presses
 * raise ChatCount, which Update maps to prompt text and, on the second press, to the scene load.
 */
using UnityEngine;

public class DoorEventScript : MonoBehaviour
{
    //gui string variables
    public string Message = "Eat a dick";

    //gui Room Exit variables
    public int ButtVar;
    public int ChatCount;
    public int TalkEnabled;
    public int TestBreak;


    //Referenced Scripts
    public KnifeEventScript KnifeScript;

    public void OnTriggerEnter()
    {

        // TalkEnabled works as a flag: OnGUI and Update only test whether it is above zero.
        TalkEnabled = 1;
        ChatCount = 0;
    }
    public void OnTriggerExit()
    {
        TalkEnabled = 0;
        ChatCount = 0;
    }

    void OnGUI()
    {
        if (TalkEnabled > 0)
        {
            GUI.Box(new Rect(250, Screen.height - 100, 300, 50), new GUIContent(Message));
        }
    }

    void Update()
    {
        // Space is counted even outside the zone, but entering resets ChatCount to 0, so earlier
        // presses can't skip the prompt.
        if (Input.GetKeyDown(KeyCode.Space))
        {
            ChatCount++;
        }
        if (TalkEnabled > 0)
        {




            switch (ChatCount)
            {
                case 0:
                    Message = "Looks like you're going to the next room...";
                    break;
                case 1:
                    Message = "Are you sure you want to do this?";
                    break;
                // Two presses inside the zone reach this case: count 0 shows the notice, 1 asks
                // the question, and 2 loads the scene.
                case 2:
                    Application.LoadLevel("kids");
                    break;
                case 3:
                    ChatCount = 0;
                    break;
                // Any other count sends the prompt back to its first line.
                default:
                    ChatCount = 0;
                    break;
            }
        }
    }

}
