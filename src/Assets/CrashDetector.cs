/*
 * Restarts the level on hitting an obstacle tagged "engel": if the leg circle or the head box
 * touches it, crash particles play and scene index 0 reloads after loadDelay seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CrashDetector : MonoBehaviour
{
    [SerializeField] float loadDelay=0.2f;
    [SerializeField] ParticleSystem crashEffect;
    CircleCollider2D playerLeg;
    BoxCollider2D playerhead;
    public void Start() {
        playerLeg = GetComponent<CircleCollider2D>();
        playerhead = GetComponent<BoxCollider2D>();
    }



    
    private void OnCollisionEnter2D(Collision2D other) {
        // engele çarpınca restart
        if (other.gameObject.tag == "engel" && playerLeg.IsTouching(other.collider)){
            crashEffect.Play();
                Debug.Log("Çarptın");
                // Invoke finds ReloadScene by its string name, so renaming that method stops the
                // reload.
                Invoke("ReloadScene",loadDelay);
            }
        // Toptan düşme
        if(other.gameObject.tag == "engel" && playerhead.IsTouching(other.collider)){
            crashEffect.Play();
                Debug.Log("Çarptın");
                Invoke("ReloadScene",loadDelay);

        }
    }
    void ReloadScene(){
        SceneManager.LoadScene(0);
    }
}
