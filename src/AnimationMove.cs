using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AnimationMove : MonoBehaviour
{
    public Transform target;
    public Transform Target1;
    public Transform TARGET2;
    public float speed;
    public float wait;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    

    // Update is called once per frame
    void Update()
    {
        
        StartCoroutine(MoveTargetPosition());
        // MoveTowards stops exactly on the target position, so this equality eventually holds.
        if (transform.position == target.position) 
        {
            target = TARGET2;
        }
        if (transform.position == TARGET2.position) 
        {
            target = Target1;
        }
    }

    //오브젝트 반복 움직임 설정
    IEnumerator MoveTargetPosition()
    {
        yield return new WaitForSeconds(0);
        // Distance per frame: speed 2 at 0.02 seconds moves 0.04 units.
        float step = speed * Time.deltaTime;
        transform.position = Vector3.MoveTowards(transform.position, target.position, step);
    }
}
