/*
 * Shows GetReady while this object's z is strictly between 0 and 1000, and hides it while z is
 * strictly between -200 and 0; elsewhere its state is left unchanged.
 */
using UnityEngine;

public class GetReadyApear : MonoBehaviour {
    public GameObject GetReady;
    void Start()
    {

    }
    void Update()
    {
        if (transform.position.z < 1000)
        {
            if (transform.position.z > 0)
            {
                GetReady.SetActive(true);
            }
        }
        if (transform.position.z < 0)
        {
            if (transform.position.z > -200)
            {
                GetReady.SetActive(false);
            }
        }
    }
}
