using UnityEngine;

public class CursorSet: MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Reapplied every frame, so any other change to lock or visibility is overridden on the
        // next frame.
        Cursor.lockState = CursorLockMode.Locked;//开启鼠标视角
        Cursor.visible = true;//视角中可以看到鼠标
    }
}
