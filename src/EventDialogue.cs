/*
 * Declares part of EventDialogue: one private integer field and an empty constructor.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public partial class EventDialogue
{
    private int bgm_on;

    public EventDialogue ()
    {
        
    }
}
