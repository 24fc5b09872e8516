using UnityEngine;

/// <summary>
/// Swaps this object's sprite. Each ShowSprite method picks one of five fixed sprites.
/// </summary>
public class mesafe : MonoBehaviour {
    public Sprite SpriteA;
    public Sprite SpriteB;
    public Sprite SpriteC;
    public Sprite SpriteD;
    
    public Sprite SpriteE;

    /// <summary>
    /// Needs a SpriteRenderer on the same object. Without one, GetComponent returns null and setting
    /// sprite throws.
    /// </summary>
    public void ShowSpriteA()
    {
        GetComponent<SpriteRenderer>().sprite = SpriteA;
    }
    
    public void ShowSpriteB()
    {
        GetComponent<SpriteRenderer>().sprite = SpriteB;
    }

    public void ShowSpriteC()
    {
        GetComponent<SpriteRenderer>().sprite = SpriteC;
    }
    
    public void ShowSpriteD()
    {
        GetComponent<SpriteRenderer>().sprite = SpriteD;
    }

    /// <summary>
    /// An unassigned sprite field clears the renderer to no sprite.
    /// </summary>
    public void ShowSpriteE()
    {
        GetComponent<SpriteRenderer>().sprite = SpriteE;
    }




}
