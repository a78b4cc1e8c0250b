/*
 * When an object tagged "player" enters this trigger, the finish particles play and scene index 0
 * reloads after loadDelay seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FinishLine : MonoBehaviour
{

    [SerializeField] float loadDelay = 0.7f;
    [SerializeField] ParticleSystem finishEffect;


    // Cizgiye deyince
    public void OnTriggerEnter2D(Collider2D other) {
        if (other.tag == "player"){
            finishEffect.Play();
            Invoke("ReloadScene",loadDelay);
        }
    }
    void ReloadScene(){
        SceneManager.LoadScene(0);
    }
}
