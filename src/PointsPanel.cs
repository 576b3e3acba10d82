/*
 * Shows or hides this panel's game object and holds an input field for a nickname.
 */
using UnityEngine;
using UnityEngine.UI;

public class PointsPanel : MonoBehaviour
{
    public InputField NickName;
    public void ShowPanel() {
        this.gameObject.SetActive(true);
    }

    public void HidePanel()
    {
        this.gameObject.SetActive(false);
    }
}
