using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelLoader : MonoBehaviour
{
    // Start is called before the first frame update
    public Animator transition;
    public float transitionTime = 1;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // Function to load next level
    public void LoadLevel(string name)
    {
        StartCoroutine(Load(name));
    }

    IEnumerator Load(string name)
    {
        // The animator needs a trigger parameter named exactly "Start", or the transition never
        // plays.
        transition.SetTrigger("Start");
        // The scene switch waits this many seconds so the transition animation can finish first.
        yield return new WaitForSeconds(transitionTime);
        SceneManager.LoadScene(name);
    }

}
