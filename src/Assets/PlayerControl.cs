/*
 * Moves the player sideways from input, drives the running animation, and allows a jump only while
 * grounded; touching "ground" restores the grounded flag, and triggers log a message or switch
 * steering to the boost speed.
 */
using UnityEngine;




public class PlayerControl : MonoBehaviour
{
    public Animator animator;
    [SerializeField] float steerSpeed = 2f;
    // HIz fırlatma
    [SerializeField] float boostSpeed = 4.5f;
    // Jump
    public float JumpPower;
    [SerializeField] bool isGrounded;
    private bool hasBoost;
    // Referanslar
    Rigidbody2D rb2d;
    private void Awake() {
        animator = GetComponent<Animator>();
        rb2d= GetComponent<Rigidbody2D>();
    }

    void Update() {
        // Controls
        float controls = Input.GetAxis("Horizontal") * steerSpeed *Time.deltaTime;
        // The axis value is negated, so pressing right moves the object along its negative local
        // x; with steerSpeed 2 and full input it moves 2 units per second.
        transform.Translate(controls *-1,0,0);
        // Animasyon
        if (controls ==0){
            animator.SetBool("isRunning",false);
        }
        else
        {
            animator.SetBool("isRunning",true);
        }
        //Jump
        if (Input.GetKeyDown(KeyCode.Space) && isGrounded){
            rb2d.AddForce(Vector2.up * JumpPower);
            // Clearing the flag blocks further jumps until the next contact with a ground-tagged
            // object.
            isGrounded=false;
        }
    }

    private void OnCollisionEnter2D(Collision2D other) {
        if (other.gameObject.CompareTag("ground")){
            if (!isGrounded)
             {
                 isGrounded = true;
             }
        }
    }
     private void OnTriggerEnter2D(Collider2D other) {
        // Mesaj objesine deyince uyarı ver ve mesajı kaldır
        if (other.gameObject.tag == "message"){
            Debug.Log("Hırsız kaçıyor onu yakalamalısın!!");
            Destroy(other.gameObject);

        }
        // Boost hızlanma
        if (other.tag == "boost" ){
            Debug.Log("Daha hızlısın artık!!!");
            steerSpeed = boostSpeed;
        }
        
    }
}
