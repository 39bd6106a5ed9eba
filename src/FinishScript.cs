using UnityEngine;

public class FinishScript : MonoBehaviour
{
    // Start is called before the first frame update
    public string nextSceneName;
    /// <summary>
    /// The scene named here is read by the player when it touches this marker.
    /// </summary>
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
