using UnityEngine;
using UnityEngine.UI;

public class HelpText : MonoBehaviour
{
    //-----Móvil--------
    private Vector2 touchOrigin = new Vector2(); //vector que guarda la posición inicial del ratón

    private Text label;

    // Start is called before the first frame update
    void Start()
    {
        label = this.GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        manageSwypeMobileControls();                            //funcionalidad en función del tipo de inputs del dispositivo
        manageStandaloneControls();
    }

    private void manageSwypeMobileControls() {
        if (Input.touchCount > 0)
        {
            Touch touch = Input.touches[0];                                                         //información del ratón sobre la pantalla del móvil 
            
            bool compruebaToqueOnetime = true;
            // Began fires only on a touch's first frame, so holding a finger hides the label once
            // rather than every frame.
            if (touch.phase == TouchPhase.Began && compruebaToqueOnetime)                                                 //cuando el usuario toca la pantalla
            {
                compruebaToqueOnetime = false;
                hideLabel();
            }
        }
    }

    private void manageStandaloneControls() {
        if (Input.GetKey("up") || Input.GetKey("down")) {
            hideLabel();
        }
    }

    private void hideLabel() {
        // Only the Text component is disabled; the script keeps running, so later touches just
        // disable it again.
        label.enabled = false;
    }
}
