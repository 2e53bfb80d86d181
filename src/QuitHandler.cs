using UnityEngine;
using UnityEngine.SceneManagement;

public class QuitHandler : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        EndGame();
    }
    void EndGame()
    {
        // GetKey, not GetKeyDown, so holding Q keeps requesting quit every frame.
        if (Input.GetKey(KeyCode.Q))//キーコードにより違うキーを設定できます
        {
            Application.Quit();
        }

    }
}
