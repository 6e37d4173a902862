/*
 * Pairs one tutorial step record with game objects; the constructor sets only the record.
 */
using UnityEngine;

public class tutorialNode {
    public GDS_ClientDefine.GDS_TutorialStep    DB_Tuto;
    public GameObject                           [] gameObjects;

    public tutorialNode(GDS_ClientDefine.GDS_TutorialStep _db_tuto)
    {
        DB_Tuto = _db_tuto;
    }
}
