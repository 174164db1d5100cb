using UnityEngine;

public class Poptracker : MonoBehaviour
{
    public GameObject spawner;
    public GameObject bubbleParticles;
    public AudioSource pop;
    public AudioClip poplength;
    private bool popped;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    void PopParticles()
    {
    Destroy(gameObject);    
    }
    private void OnMouseDown()
    {
        GameObject particles = Instantiate(bubbleParticles, transform.position, Quaternion.identity);
        pop.Play();
        spawner = GameObject.Find("BalloonSpawner");
        // Frees a spawn slot as soon as the balloon is clicked, before it is destroyed, so a
        // replacement can spawn while the pop sound plays.
        if (!popped) spawner.GetComponent<SpawnBalloon>().currentBalloon--;
        popped = true;
        Destroy(gameObject,poplength.length);                           //Destroys the balloon once the pop sound has played.
        Destroy(particles,5f);                  //Destroys the spawned particles.
    }

}
