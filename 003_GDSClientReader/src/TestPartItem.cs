/*
 * Serializable pair of an equipment slot and an item type ID.
 */
using UnityEngine;

[System.Serializable]
public class TestPartItem
{
    public GDE_EquipSlot Part;
    public int ItemTypeID;
}
