/*
 * Paints a circle of a pattern texture onto a UI Image's sprite at the pointer, and holds the
 * canvas size that the drag scripts use to place themselves. Start stores the instance in the
 * static o and widens CANVAS_SIZE to the screen's aspect ratio. A drag script's UI_Down must call
 * SetCanvas before its UI_Drag calls DoPainting, which reads canvas. DoPainting turns the pointer
 * into a 0..1 ratio over the sprite's bounds, and FillCircle builds a new texture from that ratio.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Paint2 : MonoBehaviour
{
    public static Vector2 CANVAS_SIZE = new Vector2(768, 1024);
   

    private Camera camera;
    private float brushSize;
    private Texture2D pattern;
    private Image canvas;
    // The sprites DoPainting made and put on a canvas; the scene's own sprites are never in it.
    private HashSet<Sprite> painted = new HashSet<Sprite>();
    public  static float Point;
    public static Paint2 o;

    // Use this for initialization
    void Start()
    {
        o = this;
        camera = Camera.main;
        // The height stays 1024 and the width follows the aspect ratio. At 1920x1080 the width
        // becomes 1920 / 1080 * 1024, about 1820. Because y never changes, a second run of Start
        // gives the same size.
        CANVAS_SIZE = new Vector2(1f * Screen.width / Screen.height * CANVAS_SIZE.y, CANVAS_SIZE.y);
    }

    public void SetCanvas(int bSize, Texture2D pattern, Image renderer)
    {
        brushSize = bSize;
        canvas = renderer;
        this.pattern = pattern;
    }

    bool IsOnCanvas(Bounds bounds, Vector2 mouse)
    {
        return true;
    }

    Vector2 PositionRatio(Bounds bounds, Vector2 mouse)
    {
        // Maps the world point to 0..1 inside the bounds, from the bottom-left corner, as FillCircle
        // expects.
        return new Vector2((mouse.x - bounds.min.x) / bounds.size.x, (mouse.y - bounds.min.y) / bounds.size.y);
    }

    public void DoPainting()
    {
        Vector2 mousePos = camera.ScreenToWorldPoint(Input.mousePosition);
        Sprite old = canvas.sprite;
        Texture2D tex = FillCircle(canvas.sprite.texture, PositionRatio(canvas.sprite.bounds, mousePos));
        // A new texture and sprite are created per call; the ones an earlier call made are destroyed.
        canvas.sprite = Sprite.Create(tex, canvas.sprite.rect, new Vector2(.5f, .5f));
        painted.Add(canvas.sprite);
        if (painted.Remove(old)) { Destroy(old.texture); Destroy(old); }
    }

    public Texture2D FillCircle(Texture2D copiedTexture2D, Vector2 positionRatio)
    {
        Texture2D tex2 = new Texture2D(copiedTexture2D.width, copiedTexture2D.height);
        tex2.filterMode = FilterMode.Point;
        tex2.wrapMode = TextureWrapMode.Clamp;

        // The ratio is truncated to an int: 0.5 on a 512-pixel texture gives 256. Ratios outside
        // 0..1 put the centre off the texture, so fewer pixels fall inside the circle, or none.
        int centerX = (int)(positionRatio.x * tex2.width);
        int centerY = (int)(positionRatio.y * tex2.height);

        for (int x = 0; x < tex2.width; x++)
        {
            for (int y = 0; y < tex2.height; y++)
            {
                float dx = x - centerX;
                float dy = y - centerY;
                // Comparing squared distances avoids a square root. With the radius of 25 from
                // SetCanvas, a pixel 14 to the side of the centre on the same row gives 196 <= 625
                // and takes the pattern's pixel at the same x, y.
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
        return new Vector2((position.x + CANVAS_SIZE.x / 2) / CANVAS_SIZE.x * Screen.width, (position.y + CANVAS_SIZE.y / 2) / CANVAS_SIZE.y * Screen.height);
    }

    
}
