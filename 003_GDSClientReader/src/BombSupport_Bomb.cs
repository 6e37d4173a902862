/*
 * Acts as the fuse for one bomb spawned by BombSupport: after 0.5 s it shakes the camera and
 * damages each target given through AddTargets, by way of the parent.
 */
using UnityEngine;
using System.Collections.Generic;

public class BombSupport_Bomb : MonoBehaviour 
{
    BombSupport Parent;
    public List<Beatable> Targets = new List<Beatable>();
    bool bBang = false;

	void Start () 
    {
	
	}

    float bombExplosionTime = 0.5f;
	void Update () 
    {
        if (false == bBang)
        {
            bombExplosionTime -= Time.deltaTime;
            if(bombExplosionTime <= 0.0f)
            {
                OnExpolosion();
            }
        }
	}

    public void SetParent(BombSupport parent)
    {
        Parent = parent;
    }

    public void AddTargets(Beatable ch)
    {
        Targets.Add(ch);
    }

    void OnExpolosion()
    {
        if (null != Parent)
        {            
            Parent.ShakeCam();
            for(int i = 0; i < Targets.Count; ++i)
                Parent.OnDamage(Targets[i], transform.position, 1, 1);
        }
        // This is set even without a parent, so the blast happens at most once.
        bBang = true;
    }

}
