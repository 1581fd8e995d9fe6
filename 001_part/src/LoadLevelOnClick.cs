using UnityEngine;

public class LoadLevelOnClick : MonoBehaviour
{
    /// <summary>
    /// Any left click anywhere sends LoadNextLevel to every script on this same object.
    /// </summary>
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            gameObject.SendMessage("LoadNextLevel");
        }
    }

    /// <summary>
    /// Loads the level that follows the current one in the build order.
    /// </summary>
    void LoadNextLevel()
    {
        Application.LoadLevel(Application.loadedLevel + 1);
    }

}
