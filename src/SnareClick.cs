using UnityEngine;

public class SnareClick : MonoBehaviour
{
    /// <summary>
    /// Plays this object's own AudioSource, which must be on the same GameObject.
    /// </summary>
    private void OnMouseDown()
    {
        Debug.Log("123");
        AudioSource a1 = GetComponent<AudioSource>();
        a1.Play();
        
    }
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
