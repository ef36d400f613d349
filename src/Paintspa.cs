/*
 * Paints circles the same way as Paint2, but centres each circle on a dragged brush's
 * RectTransform rather than on the pointer. It has its own CANVAS_SIZE, which starts at 800x1200.
 * SetCanvas must supply the brush before DoPainting runs, because DoPainting reads
 * brush.anchoredPosition. That position is converted to screen pixels with CanvasToScreen and then
 * to world space with the main camera.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Paintspa : MonoBehaviour
{
    public static Vector2 CANVAS_SIZE = new Vector2(800, 1200);

    Camera camera;

    public float brushSize;
    public Texture2D pattern;
    private RectTransform brush;
    public Image canvas;
    // The sprites DoPainting made and put on a canvas; the scene's own sprites are never in it.
    HashSet<Sprite> painted = new HashSet<Sprite>();



    public static Paintspa o;

    // Use this for initialization
    void Start()
    {
        o = this;
        camera = Camera.main;
        // The height stays 1200 and the width scales with the screen's aspect ratio. At 1920x1080
        // the width is about 2133.
        CANVAS_SIZE = new Vector2(1f * Screen.width / Screen.height * CANVAS_SIZE.y, CANVAS_SIZE.y);
    }

    public void SetCanvas(int bSize, Texture2D pattern, Image renderer, RectTransform brushTrans)
    {
        brushSize = bSize;
        canvas = renderer;
        brush = brushTrans;
        this.pattern = pattern;
    }

    /// <summary>
    /// A point counts as inside when it is no farther from the centre than the extents on both
    /// axes, so points exactly on an edge count too. Bounds centred at (0, 0) with extents (2, 3)
    /// accept (2, -3) and reject (2.1, 0).
    /// </summary>
    bool IsOnCanvas(Bounds bounds, Vector2 mouse)
    {
        if (Mathf.Abs(mouse.x - bounds.center.x) > bounds.extents.x
            || Mathf.Abs(mouse.y - bounds.center.y) > bounds.extents.y)
        {
            return false;
        }
        return true;
    }

    Vector2 PositionRatio(Bounds bounds, Vector2 mouse)
    {
        // For example, bounds starting at (-2, -3) with size (4, 6) map the point (0, 0) to (0.5,
        // 0.5), measured from the bottom-left corner.
        return new Vector2((mouse.x - bounds.min.x) / bounds.size.x, (mouse.y - bounds.min.y) / bounds.size.y);
    }

    public void DoPainting()
    {
        // The brush's canvas position goes through CanvasToScreen before the camera conversion.
        Vector2 mousePos = camera.ScreenToWorldPoint(CanvasToScreen(brush.anchoredPosition));
        Sprite old = canvas.sprite;
        Texture2D tex = FillCircle(canvas.sprite.texture, PositionRatio(canvas.sprite.bounds, mousePos));
        // Each call makes a new texture and sprite; the ones an earlier call made are destroyed.
        canvas.sprite = Sprite.Create(tex, canvas.sprite.rect, new Vector2(.5f, .5f));
        painted.Add(canvas.sprite);
        if (painted.Remove(old)) { Destroy(old.texture); Destroy(old); }
    }

    public Texture2D FillCircle(Texture2D copiedTexture2D, Vector2 positionRatio)
    {
        Texture2D tex2 = new Texture2D(copiedTexture2D.width, copiedTexture2D.height);
        tex2.filterMode = FilterMode.Point;
        tex2.wrapMode = TextureWrapMode.Clamp;

        int centerX = (int)(positionRatio.x * tex2.width);
        int centerY = (int)(positionRatio.y * tex2.height);

        for (int x = 0; x < tex2.width; x++)
        {
            for (int y = 0; y < tex2.height; y++)
            {
                float dx = x - centerX;
                float dy = y - centerY;
                if (dx * dx + dy * dy <= brushSize * brushSize)
                {
                    tex2.SetPixel(x, y, this.pattern.GetPixel(x,y));
                }
                else
                    tex2.SetPixel(x, y, copiedTexture2D.GetPixel(x, y));
            }
        }

        tex2.Apply();
        return tex2;
    }

    public static Vector2 ScreenToCanvas(Vector2 position)
    {
        return new Vector2(position.x / Screen.width * CANVAS_SIZE.x - CANVAS_SIZE.x / 2, position.y / Screen.height * CANVAS_SIZE.y - CANVAS_SIZE.y / 2);
    }

    public static Vector2 CanvasToScreen(Vector2 position)
    {
        // This is the inverse of ScreenToCanvas: the canvas point (0, 0) maps to the screen
        // centre, and (-CANVAS_SIZE.x / 2, -CANVAS_SIZE.y / 2) maps to (0, 0).
        return new Vector2((position.x + CANVAS_SIZE.x / 2) / CANVAS_SIZE.x * Screen.width, (position.y + CANVAS_SIZE.y / 2) / CANVAS_SIZE.y * Screen.height);
    }
   
}
