using UnityEngine;
using UnityEngine.SceneManagement;

public class BackButtonMenu : MonoBehaviour
{
    public string SceneName;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        //Esc키(-->) 누르면 시작화면 돌아가
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            // SceneName must name a scene included in the build, or loading fails.
            SceneManager.LoadScene(SceneName);
        }
    }
}
