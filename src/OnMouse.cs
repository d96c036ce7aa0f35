/*
 * Hovering over the object shows its inspector-set text in the "CursorText" UI Text, and moving
 * away clears it.
 */
using UnityEngine;
using UnityEngine.UI;

public class OnMouse : MonoBehaviour
{
    public string text;
   
    void OnMouseEnter()
    {
        
        // The label is looked up by name on every hover.
        GameObject.Find("CursorText").GetComponent<Text>().text = text;
    }

    private void OnMouseExit()
    {
        GameObject.Find("CursorText").GetComponent<Text>().text = string.Empty;
    }
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
      
    }
    
}
