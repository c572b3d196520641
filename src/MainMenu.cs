/*
 * Shows the start button on start; its click handler loads the scene named GameScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
    public GameObject startButton;

    void Start()
    {
        startButton.SetActive(true);
    }

    public void OnStartButtonClicked()
    {
        SceneManager.LoadScene("GameScene");
    }
}
