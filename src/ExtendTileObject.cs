/*
 * Flickers between two child objects at random intervals while the component is enabled. Activate
 * shows txO and enables the component so that Update starts toggling.
 */
using UnityEngine;

public class ExtendTileObject : MonoBehaviour
{
    public GameObject txO;
    public GameObject txI;

    public GameObject tile;

    public float min = 1;
    public float max = 1;

    float changeTimer;
    bool txIShown;

    private void Update()
    {
        changeTimer -= Time.deltaTime;

        if (changeTimer <= 0)
        {
            // Each interval lasts between 0.05 s and 1 s, and after every toggle exactly one of
            // txI and txO is active.
            changeTimer = Random.Range(0.05f, 1);
            txIShown = !txIShown;

            txI.SetActive(txIShown);
            txO.SetActive(!txIShown);
        }
    }

    public void Activate()
    {
        txO.SetActive(true);
        enabled = true;
    }
}
