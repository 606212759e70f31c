/*
 * Hooks a UI button whose name contains "btn_background_select" so that a click passes its
 * configured background type and index to the persistent game loop.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class BackgroundButtons : MonoBehaviour
{



    /// <summary>
    /// The click listener reads these fields when the click happens, not when Start runs.
    /// </summary>
    public int background_type;
    public int background_index;


    void Start()
    {
        Button btn = this.gameObject.GetComponent<Button>();
        if (btn.name.Contains("btn_background_select"))
        {
            btn.onClick.AddListener(() =>
            {
                select_background(background_type, background_index);
            });
        }
    }

    void Update()
    {

    }

    /// <summary>
    /// For example, type 1 with index 3 becomes background 13.
    /// </summary>
    public void select_background(int type, int index)
    {
        // Ten backgrounds a type: 0 colours, 1 skyboxes, 2 images (CamControl.change_background).
        A_Game_Loop.persistant.set_background(type * 10 + index);
    }
    

}
