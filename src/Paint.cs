/*
 * Paints pattern pixels into a copy of a sprite's texture inside a circle around a brush.
 * SetCanvas stores the brush, target renderer, pattern and radius, and it must run before
 * DoPainting. DoPainting maps the brush from canvas units to world space and repaints only when
 * the brush is inside the renderer's bounds. The static o is assigned in Start.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Paint : MonoBehaviour
{

    public static Vector2 CANVAS_SIZE = new Vector2(800f, 1200f);
    private Camera camera;


	//Dragging//
    float brushSize;
    Texture2D pattern;
	RectTransform  brush;
	SpriteRenderer canvas;
	// The sprites DoPainting made and put on a canvas; the scene's own sprites are never in it.
	HashSet<Sprite> painted = new HashSet<Sprite>();

    public static Paint o;

	// Use this for initialization
	void Start ()
	{
	    o = this; camera = Camera.main;
        // Keeps the height at 1200 and matches the screen's aspect ratio: at 1080×1920, x =
        // 1080/1920 × 1200 = 675.
        CANVAS_SIZE = new Vector2(1f * Screen.width / Screen.height * CANVAS_SIZE.y, CANVAS_SIZE.y);
	}
    
    public void SetCanvas(int bSize, Texture2D pattern, SpriteRenderer renderer, RectTransform brushTrans)
    {
        brushSize = bSize;
        this.canvas = renderer;
        this.brush = brushTrans;
        this.pattern = pattern;
    }

	bool IsOnCanvas (Bounds bounds, Vector2 mouse)
	{
		if (Mathf.Abs (mouse.x - bounds.center.x) > bounds.extents.x || Mathf.Abs (mouse.y - bounds.center.y) > bounds.extents.y) {
			return false;
		}
		return true;
	}

	Vector2 PositionRatio (Bounds bounds, Vector2 mouse)
	{
		// Gives the fraction from 0 to 1 across the bounds, measured from the min corner. For
		// example, min (-2,-3), size (4,6) and pointer (0,0) give (0.5,0.5).
		return new Vector2 ((mouse.x - bounds.min.x) / bounds.size.x, (mouse.y - bounds.min.y) / bounds.size.y);
	}



	public void DoPainting ()
	{
		// Canvas units go back to pixels and then through the main camera to world space, so they
		// can be compared with the bounds; z is dropped.
		Vector2 pointer = camera.ScreenToWorldPoint(CanvasToScreen(brush.anchoredPosition));
		if (IsOnCanvas (canvas.bounds, pointer)) {
			// A new texture and sprite are made on every drag event; the ones an earlier event made
			// are destroyed.
			Sprite old = canvas.sprite;
			Texture2D withCircles = FillCircle (canvas.sprite.texture, PositionRatio (canvas.bounds, pointer));
			this.canvas.sprite = Sprite.Create (withCircles, canvas.sprite.rect, new Vector2 (0.5f,0.5f));
			painted.Add (canvas.sprite);
			if (painted.Remove (old)) { Destroy (old.texture); Destroy (old); }
		}
	}



	public Texture2D FillCircle (Texture2D copiedTexture2D, Vector2 positionRatio)
    {
		Texture2D newTexture = new Texture2D (copiedTexture2D.width, copiedTexture2D.height);
		newTexture.filterMode = FilterMode.Point;
		newTexture.wrapMode = TextureWrapMode.Clamp;
		int x = (int)(positionRatio.x * newTexture.width);
		int y = (int)(positionRatio.y * newTexture.height);

		for (int j = 0; j < newTexture.width; j++) {
			for (int k = 0; k < newTexture.height; k++) {
				float dx = j - x;
				float dy = k - y;
				// Squared distances avoid a square root. With radius 25, a pixel 15 across and 20
				// up gives 225+400=625, which lies exactly on the edge and is painted.
				if (dx * dx + dy * dy <= brushSize * brushSize) {
					// The pattern is read at the same pixel coordinates, and GetPixel needs both
					// textures to be readable.
					newTexture.SetPixel (j, k, pattern.GetPixel (j, k));
				} else {
					newTexture.SetPixel(j, k, copiedTexture2D.GetPixel(j, k));
					}
			}
		}
		newTexture.Apply ();

		return newTexture;
	}
    
    public static Vector2 ScreenToCanvas (Vector2 position)
	{
		// Maps pixels to units centred on 0: at 1080×1920 with a 675×1200 canvas, (540,960)
		// becomes (0,0) and (0,0) becomes (-337.5,-600).
		return new Vector2 (position.x / Screen.width * CANVAS_SIZE.x - CANVAS_SIZE.x / 2,
			position.y / Screen.height * CANVAS_SIZE.y - CANVAS_SIZE.y / 2);
	}
    
    public static Vector2 CanvasToScreen (Vector2 position)
	{
		return new Vector2 ((position.x + CANVAS_SIZE.x / 2) / CANVAS_SIZE.x * Screen.width,
			(position.y + CANVAS_SIZE.y / 2) / CANVAS_SIZE.y * Screen.height);
	}
}
