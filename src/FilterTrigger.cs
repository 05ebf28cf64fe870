/*
 * Each frame checks whether the shared ball has reached triggerPos along z, then passes that
 * position and filterArgs to the FilterManager singleton and destroys itself.
 */
using UnityEngine;

public class FilterTrigger : MonoBehaviour
{
    public string[] filterArgs;
    public float triggerPos = -1;
    private Transform ballReference;

    private void Start()
    {
        ballReference = GlobalValues.MainValues.ball;
    }

    private void Update()
    {
        if(ballReference.position.z >= triggerPos)
        {
            if(FilterManager.filterManager != null)
            {
                FilterManager.filterManager.SetEffect(triggerPos, filterArgs);
            } else
            {
                Debug.LogError("There is no FilterManager yet");
            }

            // Destroying runs even when no manager exists, so the trigger fires at most once.
            Destroy(gameObject);
        }
    }
}
