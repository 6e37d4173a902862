/*
 * Holds an environment object's stats, loaded from the game database, and applies damage to its
 * integer HP.
 */
using UnityEngine;

public class EnvObjectStatus 
{
    public int MaxHP;
    public int HP;
    public int AP;
    public float AttackRange;
    public float AttackSpeed;
    public int DropID;
    
    public void SetupFromDB(int EnvObjectID)
    {
        GDS_ClientDefine.GDS_EnvObject db = GameDB.GetInstance().FindEnvObject(EnvObjectID);
        if(db != null)
        {
            HP = MaxHP = db.MaxHP;
            AP = db.AP;
            AttackRange = db.AttackRange;
            AttackSpeed = db.AttackSpeed;
            DropID = db.DropID;
        }
        else
        {
            Debug.Log("EnvObjectStatus.SetupFromDB() ==> Could not find env db");
        }
    }

    public void TakeDamage(float Damage)
    {
        if(HP > 0)
        {
            // Damage is truncated to an int (9.7 removes 9), then HP is clamped so it never drops
            // below 0; further damage is ignored once HP reaches 0.
            HP -= (int)Damage;
            if(HP < 0)
            {
                HP = 0;
            }
        }
    }
    public bool IsAlive()
    {
        return (HP > 0);
    }
}
