using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Used as the end event of the logo video and its skip button.
/// </summary>
public class Logos : MonoBehaviour
{
    // Большое видео закончилась или кнопка выхода
    public void LoadLoading()
    {
        SceneManager.LoadScene("Loading");
    }
}
