/*
 * Picks an NPC behaviour from the inspector flags and drives it through components on the same
 * object, mainly AI, NPCAttack and the Animator that AI exposes. Start collects those references.
 * In pure hunt mode it turns AI on with huntPlayer set; in any other mode it switches AI off one
 * second later. In patrol mode, Update keeps steering the NavMeshAgent toward a randomly chosen
 * child of the object tagged "petrolPoints". In hide-and-fire mode, Update schedules
 * FireAndCrouch, which turns attacking on for ten seconds, and reloadWait then turns it off and
 * leaves the NPC crouching.
 */
using UnityEngine;

public class newAI : MonoBehaviour
{
    public Transform Target;
    public NPCAttack AttackScript;

    //AI Behavoir Control
    public bool huntPlayer;
    public bool Petrol;
    public bool hideAndFire;
    public bool attack;
    [Tooltip("All targets must be child of this GameObject and also the can not exeed more then 10 targets and the parent must be tagged as 'petrolPoints'")]
    public Transform petrolPoint;

    //Variables
    public float distance;

    Vector3 destination;

    /// <summary>
    /// Index of the patrol child currently targeted; Start resets it to 0, so patrol always begins
    /// at the first child.
    /// </summary>
    public int PetrolTarget;

    //Bot Variable

    public UnityEngine.NavMeshAgent agent;

    public Animator anim;

    // Reload Control
    WeaponBehavior wepBehabour;

    public GameObject fireButton;

    void OnEnable()
    {
  
    }

    // Use this for initialization
    void Start()
    {
        // GameObject.Find returns null if no active object has this exact name.
        fireButton = GameObject.Find("Button-Fire");


        wepBehabour = GetComponent<WeaponBehavior>();

        // Start needs an AI component on this object; this read and the ones below throw if it is
        // missing.
        anim = gameObject.GetComponent<AI>().AnimatorComponent;

        PetrolTarget = 0;
        //Bot component
        Target = gameObject.GetComponent<AI>().target;
        AttackScript = gameObject.GetComponent<NPCAttack>();
        agent = gameObject.GetComponent<AI>().agent;



        //If Hunt Player is true the AI will hunt player

        if (huntPlayer == true && Petrol == false && hideAndFire==false)
        {
            gameObject.GetComponent<AI>().enabled = true;

            gameObject.GetComponent<AI>().huntPlayer = true;

        }
        else
        {
            Invoke("disableAi", 1f);
        }

        //If Petrol is true the AI will be on it's patrolling point which is an empty gameObject with children Petrol gameObjects
        if (huntPlayer == false && Petrol == true && hideAndFire == false)
        {
            // Needs an object with this tag in the scene, or .transform throws on null.
            petrolPoint = GameObject.FindGameObjectWithTag("petrolPoints").transform;
            Debug.Log("pertol point : " + petrolPoint);

        }
    }
    void disableAi()
    {
        gameObject.GetComponent<AI>().enabled = false;
    }

    // Update is called once per frame
    void Update()
    {

        if (huntPlayer == false && Petrol == true && hideAndFire==false)
        {
            // Re-reads the target each frame, so the agent keeps heading to the same child until
            // it gets within 2 units.
            destination = petrolPoint.GetChild(PetrolTarget).position;
            agent.destination = destination;
            distance = (destination - gameObject.transform.position).magnitude;
            if (distance < 2)
            {
                Debug.Log("weltarex");
                // Random.Range with int bounds excludes the maximum. With 4 children it picks 0–3;
                // with 15 it picks only from the first 10. The new target can equal the current
                // one.
                PetrolTarget = UnityEngine.Random.Range(0, Mathf.Min(10, petrolPoint.childCount));
               
            }


        }
        if (huntPlayer == false && Petrol == false && hideAndFire == true)
        {

            //Attack
            Invoke("FireAndCrouch", 1f);
            Debug.Log("weltarex");

            // Clearing the flag makes this branch run once per time hideAndFire is set true, so
            // only one FireAndCrouch is scheduled.
            hideAndFire = false;




        }
        
       
    }
    void FireAndCrouch()
    {
        anim.SetBool("Attacking", true);


        anim.SetBool("Crouch", false);
        anim.SetBool("Run", false);
        anim.SetBool("Walk", false);
        anim.SetBool("Idle", false);
        gameObject.GetComponent<AI>().enabled = true;
        gameObject.GetComponent<NPCAttack>().enabled = true;
        gameObject.GetComponent<AI>().huntPlayer = true;

        Debug.Log("Firing : "+anim.GetBool("Crouch"));

        // Attacking lasts ten seconds before reloadWait reverses the component and animator
        // changes.
        Invoke("reloadWait", 10f );
    }
    void reloadWait()
    {
        // After this nothing schedules FireAndCrouch again unless hideAndFire is set true from
        // outside, so the NPC stays crouched.
        gameObject.GetComponent<AI>().enabled = false;
        gameObject.GetComponent<NPCAttack>().enabled = false;
        gameObject.GetComponent<AI>().huntPlayer = false;
        anim.SetBool("Crouch", true);
        anim.SetBool("Attacking", false);
        anim.SetBool("Run", false);
        anim.SetBool("Walk", false);
        anim.SetBool("Idle", false);

        Debug.Log(" waitng  : " + anim.GetBool("Crouch"));





    }

}
