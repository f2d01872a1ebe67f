/*
 * ANIMATED SPRITE SHEET
 * =====================
 * 
 * Grab an texture tile from a sprite sheet.
 * using the time and how many tiles in columns and
 * rows the texture sprite sheet is and adjust it
 * in Update().
 * 
 * NOTE: There are very specific limitations to which
 * textures can be used.
 * 
 * Here is a good reference:
 * http://answers.unity3d.com/questions/19245/how-do-you-properly-animate-a-sprite-sheet-in-uni.html?answer=19389#post-19389
 * 
 */

using UnityEngine;

public class animatedSpriteSheet : MonoBehaviour {
	
	public int columns = 24;
	public int rows = 1;
	public float fps =10.0f;
	
	
	void Update () {
		// The frame advances fps times a second. At 10 fps on a 24 by 1 sheet, 3.5 s gives index
		// 35, which wraps to 11.
		int index = (int)(Time.time * fps);

		// handle many possible frames
		index = index % (columns * rows);
	
		// let Unity do it's *thing*
		Vector2 size = new Vector2 (1.0f / columns, 1.0f / rows);
         
		// calculate current column and row
		int uIndex = index % columns;
		// Rows count from the top of the sheet, while texture v starts at the bottom, so the
		// offset flips v. Row 0 starts at 1 - 1/rows.
		int vIndex = index / columns;

		// create an offset offset
		Vector2 offset = new Vector2 (uIndex * size.x, 1.0f - size.y - vIndex * size.y);

		// set the actual texture offset and scale to The materials
	    renderer.material.SetTextureOffset ("_MainTex", offset);
		renderer.material.SetTextureScale ("_MainTex", size);
    }	
}
