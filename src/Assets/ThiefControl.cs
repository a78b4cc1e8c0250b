/*
 * Waits donmeSuresi seconds after the level loads, turns the thief 180 degrees about the y axis
 * once, then moves it left in its own local space at hareketHizi units per second.
 */
using UnityEngine;
 

public class ThiefControl : MonoBehaviour
{
    public float donmeSuresi = 2f; // Hırsızın dönüş süresi
    public float hareketHizi = 5f; // Hırsızın hareket hızı

    private bool donusTamamlandi = false;

    private void Update()
    {
        if (Time.timeSinceLevelLoad >= donmeSuresi && !donusTamamlandi)
        {
            Don();
            donusTamamlandi = true;
        }

        if (donusTamamlandi)
        {
            transform.Translate(Vector3.left * hareketHizi * Time.deltaTime);
        }
    }

    private void Don()
    {
        // Hırsızın yönünü dönüştüğü anda tersine çevir
        transform.Rotate(new Vector3(0, 180, 0));
            
    }
}
