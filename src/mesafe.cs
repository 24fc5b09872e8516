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
    /// Needs a SpriteRenderer on the same object. Without one, GetComponent returns null and setting
    /// sprite throws.
    /// </summary>
    public void t11()
    {
        GetComponent<SpriteRenderer>().sprite = SpriteA;
    }
    
    public void t12()
    {
        GetComponent<SpriteRenderer>().sprite = SpriteB;
    }

    public void t13()
    {
        GetComponent<SpriteRenderer>().sprite = SpriteC;
    }
    
    public void t14()
    {
        GetComponent<SpriteRenderer>().sprite = SpriteD;
    }

    /// <summary>
    /// An unassigned sprite field clears the renderer to no sprite.
    /// </summary>
    public void t15()
    {
        GetComponent<SpriteRenderer>().sprite = SpriteE;
    }




}
