/*
 * Draws a debug menu on every GUI pass that starts or spawns dialog objects and switches the
 * dialog skin. The status label reads the static Localization.language and DialogUI.ended each
 * frame. The four spawn buttons guarded by DialogUI.ended are drawn only while no dialog is
 * running, so a new clone can't start on top of one in progress. The first two buttons are always
 * shown. Each skin button sets the language to English and gives the shared DialogUI.dui instance
 * a new GUISkin.
 */
using UnityEngine;

public class DemoScript : MonoBehaviour
{
	public DialogController dialogToTrigger;
	
	public GameObject instantiateAnAutoPlayDialog;
	public GameObject bestPracticeDialog;
	public GameObject dialogConvo;
	public GameObject testLocalizationDialog;
	
	public GameObject testMultipleChoice;
	
	public GUISkin originalEnglishSkin;
	public GUISkin customSkin1;
	public GUISkin customSkin2;
	
	private Rect labelRect = new Rect(32, 32, 256, 64);
	private Rect buttonRect = new Rect(32, 100, 196, 40);
	private Rect buttonRect2 = new Rect(32, 160, 196, 40);
	private Rect buttonRect3 = new Rect(32, 220, 196, 40);
	private Rect buttonRect4 = new Rect(32, 280, 196, 40);
	private Rect buttonRect5 = new Rect(32, 340, 196, 40);
	private Rect buttonRect6 = new Rect(32, 400, 196, 40);
	
	private Rect skin1Rect = new Rect(260, 100, 196, 40);
	private Rect skin2Rect = new Rect(490, 100, 196, 40);
	private Rect skin3Rect = new Rect(720, 100, 196, 40);
	
	private string skinStatus = "Original Skin";
	
	void OnGUI()
	{
		GUI.Label(labelRect,"Active Localization: "+Localization.language + "\n"+
		"Dialog has ended: "+DialogUI.ended + "\nSkin: "+skinStatus);
		
		// Play is called on the one DialogController assigned in the inspector, so repeated clicks
		// replay that same object rather than a copy.
		if(GUI.Button(buttonRect, "Trigger A Dialog")) // Simple dialog start dialog on any event you like
		dialogToTrigger.Play();
		
		if(GUI.Button(buttonRect2,"Instantiate A Choice Dialog")) 
		Instantiate(instantiateAnAutoPlayDialog);
		
		// Because && short-circuits, GUI.Button is never called while a dialog runs, so the button
		// disappears instead of being greyed out.
		if(DialogUI.ended && GUI.Button(buttonRect3,"Best Practice Dialog")) // Always clone your dialog if you want to reuse the same dialog
		Instantiate(bestPracticeDialog);
		if(DialogUI.ended && GUI.Button(buttonRect4,"Dialog Convo with Audio"))
		Instantiate(dialogConvo);	


		if(DialogUI.ended && GUI.Button(buttonRect5, "Test Localization Dialog"))
		Instantiate(testLocalizationDialog);

		if(DialogUI.ended && GUI.Button(buttonRect6, "NEW - Multiple Choice Dialog"))
		Instantiate(testMultipleChoice);


		// Each skin button sets language, skin and label text together; skinStatus only feeds the
		// label drawn above.
		if(GUI.Button(skin1Rect, "Original Skin - English"))
		{
			Localization.language = "English";
			DialogUI.dui.skin = originalEnglishSkin;
			skinStatus = "Original Skin";
		}
		if(GUI.Button(skin2Rect, "Modified Skin 1 - English"))
		{
			Localization.language = "English";
			DialogUI.dui.skin = customSkin1;
			skinStatus = "Custom Skin 1";
		}
		if(GUI.Button(skin3Rect, "Modified Skin 2 - English"))
		{
			Localization.language = "English";
			DialogUI.dui.skin = customSkin2;
			skinStatus = "Custom Skin 2";
		}
	}
}
