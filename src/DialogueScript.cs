/*
 * Shows a four-line scripted exchange in a fixed box and moves on one line per Space press. Update
 * picks Message from SpaceCheck, and OnGUI hides the box once SpaceCheck reaches 4.
 */
using UnityEngine;

public class DialogueScript : MonoBehaviour
{
    public int SpaceCheck;
    public string Message;
    // Use this for initialization
    void Start()
    {

    }
    
    void OnGUI()
    {
        // The four lines occupy counts 0 to 3, so the fourth Space press closes the box for good
        // while SpaceCheck keeps counting.
        if (SpaceCheck < 4)
        {
            GUI.Box(new Rect(200, 100, 250, 100), new GUIContent(Message));
        }
    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetKeyDown(KeyCode.Space))
        {
            SpaceCheck++;
        }


        switch (SpaceCheck)
        {
            case 0:
                Message = "I’m in the kitchen,\n I do the dog things!";
                break;
            case 1:
                Message = "Sorry dog, I have stolen\n the human’s heart." +
                    "He will never love you\n because he only loves... ME\n" +
                    "EEeee-owwwww... haw haw haw!";
                break;
            case 2:
                Message = "Darn cat!";
                break;

            case 3:
                Message = "This kitchen needs some\n attention. I’ll look for things\n I can do to help out!";
                break;
            // Counts past 3 leave Message at its last text, which is no longer drawn.
            default:
                break;
        }
    }
}
