/*
 * Tells a click from a drag: pressing Mouse0 records the position and clears isDrag, and moving
 * while held sets it.
 */
using UnityEngine;

public class MouseDrag : MonoBehaviour
{
    public static bool isDrag;
    Vector3 start;

    void Update()
    {
        // isDrag stays on release: UnityAds reads it then.
        if (Input.GetKeyDown(KeyCode.Mouse0))
        {
            start = Input.mousePosition;
            isDrag = false;
        }
        else if (Input.GetKey(KeyCode.Mouse0) && Input.mousePosition != start)
        {
            isDrag = true;
        }
    }
}
