/*
 * Shakes the object diagonally back and forth after setShake, each out-and-back pair cancelling,
 * with the amplitude shrinking twentyfold per pair.
 */
using UnityEngine;

    
    public class ScreenShake : MonoBehaviour
    {
        private float ShakeY;
        private float ShakeYSpeed = 0.05f;

        public void setShake(float someY)
        {
            this.ShakeY = someY;
        }

        private void Update()
        {
            
            var vector = new Vector2(-ShakeY, ShakeY);
            if (ShakeY < 0)
            {
                // Scaling only on the return move keeps each pair equal: setShake(1) moves (-1,1),
                // then (1,-1), then (-0.05,0.05).
                ShakeY *= ShakeYSpeed;
            }
            ShakeY = -ShakeY;
            
            transform.Translate(vector, Space.Self);
            
        }
    }
