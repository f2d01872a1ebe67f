/*
 * Asks a single two-option question inside a trigger zone and records in KnifeFlag that it was
 * answered, which other scripts read through GetKnifeEvent. Space moves SpaceCheck from the intro
 * (0) to the question (1). Pressing 1 or 2 while the question shows sets a reply and raises
 * SpaceCheck to 2, where the switch leaves Message alone so the reply stays on screen.
 */
using UnityEngine;

public class KnifeEventScript : MonoBehaviour
{

    // Script Variables
    public bool DialogueEnabled;

    //GUI variables
    public int SpaceCheck;
    public string Message;
    /// <summary>
    /// Printed under Message in the same box; it is empty by default, so nothing extra appears.
    /// </summary>
    public string DebugMsg = string.Empty;


    //Game State Variables
    public bool KnifeFlag;


    // Use this for initialization
    void Start()
    {

    }

    void OnTriggerEnter()
    {
        // Once KnifeFlag is set, entering the zone again no longer opens the box.
        if (KnifeFlag == false)
        {
            DialogueEnabled = true;
            SpaceCheck = 0;
        }
    }

    void OnTriggerExit()
    {
        SpaceCheck = 0;
        DialogueEnabled = false;
    }

    void OnGUI()
    {
        if (DialogueEnabled == true)
        {
            GUI.Box(new Rect(100, 100, 200, 100), new GUIContent(Message + "\n" + DebugMsg));
        }
    }

    // Update is called once per frame
    void Update()
    {
        // The cap of 2 keeps extra presses from moving past the answer state.
        if (Input.GetKeyDown(KeyCode.Space) && SpaceCheck < 2)
        {
            SpaceCheck++;
        }



        // A choice counts only while the question is on screen.
        if (KnifeFlag == false && DialogueEnabled && SpaceCheck == 1)
        {
            if (Input.GetKeyDown(KeyCode.Alpha1))
            {

                Message = "You done did it now!";
                KnifeFlag = true;
                SpaceCheck++;
            }
            else if (Input.GetKeyDown(KeyCode.Alpha2))
            {

                Message = "Excellent choice. Good boy.";
                KnifeFlag = true;
                SpaceCheck++;
            }

        }

        // The switch runs after the choice check, so a reply set this frame is not overwritten. A
        // Space press at the question also reaches 2, which keeps the question text with KnifeFlag
        // still false.
        switch (SpaceCheck)
        {

            case 0:
                Message = "I look sharp, how do\n you feel about this?";
                break;
            case 1:
                Message = "Where Does the knife go?\n1: Dog.\n2: Fridge.";
                break;

            case 2:

                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Returns true after either answer, false until then.
    /// </summary>
    public bool GetKnifeEvent()
    {
        return KnifeFlag;
    }

}
