/*
 * On entering a trigger tagged "color", finds an object tagged "bg" and sets its sprite color to
 * hasColor.
 */
using UnityEngine;


public class colorchange : MonoBehaviour
{
    // Player'ın renk tag'ına sahip objeye temas ettiğinde bg'nin rengi kopyalayacak
    private SpriteRenderer spriteRenderer;
    [SerializeField]private Color32 hasColor = new Color32(1,1,1,1);
    private void Start() {
        spriteRenderer = GetComponent<SpriteRenderer>();
    }
    private void OnTriggerEnter2D(Collider2D other) {
        if (other.tag == "color"){
            // This lookup runs again on every such trigger entry, not once at start.
            SpriteRenderer bgSpriteRenderer = GameObject.FindGameObjectWithTag("bg").GetComponent<SpriteRenderer>();
            if (bgSpriteRenderer != null){
                bgSpriteRenderer.color = hasColor;
            }
        }
    }
}
