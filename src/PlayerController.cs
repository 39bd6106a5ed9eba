/*
 * Pushes a 2D body with the latest move input each physics step; a Finish-tagged trigger loads the
 * scene its FinishScript names, and Fire reloads the current scene, both through LevelLoader.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;

public class PlayerController : MonoBehaviour
{
    // Rigid body
    public LevelLoader loader;
    public float inputForce = 0f;
    Rigidbody2D rb;
    // read as vector
    Vector2 movementVector;

    // put rigid body on data object
    void Start()
    {
        rb = gameObject.GetComponent<Rigidbody2D>();
    }

    void FixedUpdate()
    {
        // With inputForce left at 0 the body gets no push.
        rb.AddForce(inputForce * movementVector);
    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        Debug.Log("Player collided with " + other.name);
        if (other.gameObject.CompareTag("Finish"))
        {
            // Disabling the finish stops repeat triggers while the transition plays.
            other.gameObject.SetActive(false);
            string nextSceneName = other.gameObject.GetComponent<FinishScript>().nextSceneName;
            Debug.Log("All is good:" + nextSceneName);
            loader.LoadLevel(nextSceneName);
        }
    }
    private void OnMove(InputValue movementValue)
    {
        Debug.Log("Movement pressed");
        // This vector keeps being applied until the next move event replaces it.
        movementVector = movementValue.Get<Vector2>();
    }

    private void OnFire(InputValue fireValue)
    {
        Debug.Log("Fire button pressed");
        loader.LoadLevel(SceneManager.GetActiveScene().name);
    }
}
