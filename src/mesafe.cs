using UnityEngine;

/// <summary>
/// Swaps this object's sprite. Each t method picks one of five fixed sprites.
/// </summary>
public class mesafe : MonoBehaviour {
    public Sprite SpriteA;
    public Sprite SpriteB;
    public Sprite SpriteC;
    public Sprite SpriteD;
    
    public Sprite SpriteE;

    /// <summary>
    /// Needs a SpriteRenderer on the same object. Without one, the cast yields null and setting
    /// sprite throws.
    /// </summary>
    public void t11()
    {
        (GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = SpriteA;
    }
    
    public void t12()
    {
        (GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = SpriteB;
    }

    public void t13()
    {
        (GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = SpriteC;
    }
    
    public void t14()
    {
        (GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = SpriteD;
    }

    /// <summary>
    /// An unassigned sprite field clears the renderer to no sprite.
    /// </summary>
    public void t15()
    {
        (GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = SpriteE;
    }




}
