/*
 * Offers a confirmation prompt in a trigger zone and loads the "outdoor" scene after two Space
 * presses. The trigger callbacks open and close the box and clear ChatCount. Update counts the
 * presses and picks the text for each count until the load.
 */
using UnityEngine;

public class OutdoorExitScript : MonoBehaviour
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

        // Used as an on/off switch; the code only checks whether it is greater than zero.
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
        // Space is counted even outside the trigger; because entering clears the count, the prompt
        // still starts at its first line.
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
                // Count 0 is the notice and 1 the question, so the second press inside the zone
                // triggers this load.
                case 2:
                    Application.LoadLevel("outdoor");
                    break;
                case 3:
                    ChatCount = 0;
                    break;
                // Counts outside 0 to 3 start the prompt over at its first line.
                default:
                    ChatCount = 0;
                    break;
            }
        }
    }

}
