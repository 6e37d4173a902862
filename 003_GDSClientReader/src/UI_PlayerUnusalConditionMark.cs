/*
 * Shows one icon for each abnormal-state flag set on the active player, as children of this
 * object. Update polls the player's condition bitmask and rebuilds only when it differs from the
 * last value seen. A rebuild destroys all children and adds a 45-pixel sprite for each set flag in
 * a fixed order. It then lays the icons out centred on x 0, 64 units apart.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI_PlayerUnusalConditionMark : MonoBehaviour
{
    public UIAtlas MarkAtlas;

    List<GameObject> _TmpObjs = new List<GameObject>();
    /// <summary>
    /// Starts at 0, so nothing is built until some condition appears.
    /// </summary>
    uint _CurPlayerUnusalCondition;

    void Update()
    {
        if (PlayerController.GetInstance() == null) {
            return;
        }

        uint condition = GetCurrentPlayerUnusalCondition();
        if (_CurPlayerUnusalCondition != condition) {
            _CurPlayerUnusalCondition = condition;
            RefreshAllMarks();
        }
    }

    uint GetCurrentPlayerUnusalCondition()
    {
        Player player = PlayerController.GetInstance().GetActivePlayer();
        // Unity truthiness; with no active player the mask is 0, which clears every mark.
        if (player)
        {
            return player.GetUnusalConditionValue();
        }
        return 0;
    }

    void RefreshAllMarks()
    {
        _TmpObjs.Clear();

        // Removes every child, including ones not made by this script.
        for (int i = transform.childCount - 1; i >= 0; --i) {
            Destroy(transform.GetChild(i).gameObject);
        }

        // Each check tests one flag bit; the order of these checks gives the left-to-right order
        // of the icons.
        if ((_CurPlayerUnusalCondition & (uint)StateUnusualCondition.E_KNOCK_DOWN) > 0) {
            GameObject go = NGUITools.AddChild(gameObject);
            UISprite sprite = NGUITools.AddSprite(go, MarkAtlas, "KnockDown");
            sprite.width = sprite.height = 45;
            go.name = "knock down";
            _TmpObjs.Add(go);
        }

        if ((_CurPlayerUnusalCondition & (uint)StateUnusualCondition.E_STUN) > 0) {
            GameObject go = NGUITools.AddChild(gameObject);
            UISprite sprite = NGUITools.AddSprite(go, MarkAtlas, "Stun");
            sprite.width = sprite.height = 45;
            go.name = "stun";
            _TmpObjs.Add(go);
        }
        //이상상태 추가되었을때 넣을 곳
        if ((_CurPlayerUnusalCondition & (uint)StateUnusualCondition.E_ELECTRONIC_SHOCK) > 0) {
            GameObject go = NGUITools.AddChild(gameObject);
            UISprite sprite = NGUITools.AddSprite(go, MarkAtlas, "Mark_ElectronicShock");
            sprite.width = sprite.height = 45;
            go.name = "electronic shock";
            _TmpObjs.Add(go);
        }

        if ((_CurPlayerUnusalCondition & (uint)StateUnusualCondition.E_FROZEN) > 0) {
            GameObject go = NGUITools.AddChild(gameObject);
            UISprite sprite = NGUITools.AddSprite(go, MarkAtlas, "Mark_Frozen");
            sprite.width = sprite.height = 45;
            go.name = "frozen";
            _TmpObjs.Add(go);
        }

        if ((_CurPlayerUnusalCondition & (uint)StateUnusualCondition.E_FIRE) > 0) {
            GameObject go = NGUITools.AddChild(gameObject);
            UISprite sprite = NGUITools.AddSprite(go, MarkAtlas, "Mark_FireBun");
            sprite.width = sprite.height = 45;
            go.name = "fire";
            _TmpObjs.Add(go);
        }

        if ((_CurPlayerUnusalCondition & (uint)StateUnusualCondition.E_POISON) > 0) {
            GameObject go = NGUITools.AddChild(gameObject);
            UISprite sprite = NGUITools.AddSprite(go, MarkAtlas, "Mark_Poison");
            sprite.width = sprite.height = 45;
            go.name = "poison";
            _TmpObjs.Add(go);
        }

        //공간에 대한 spacing에 대해 계산하여 배치시킴

        if (_TmpObjs.Count > 0)
        {
            Vector3 pos = Vector3.zero;

            // Half the row's width: with 3 marks, spacing is 64 and the icons land at x -64, 0 and
            // 64; a single mark sits at 0.
            float spacing = 32.0f * (_TmpObjs.Count - 1);

            for (int i = 0; i < _TmpObjs.Count; ++i)
            {
                GameObject go = _TmpObjs[i];
                if (go)
                {
                    pos.x = 64.0f * i - spacing;
                    pos.y = 0;
                    pos.z = 0;
                    go.transform.localPosition = pos;
                }
            }

            _TmpObjs.Clear();
        }
    }
}
