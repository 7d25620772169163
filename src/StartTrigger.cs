/*
 * When an object named "Hero" enters this trigger while gamePreStarted is set, raises
 * GameControl.instance.fireHero.
 */
using UnityEngine;

public class StartTrigger : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D collision)
    {
        if(GameControl.instance.gamePreStarted && collision.name == "Hero")
        {
            GameControl.instance.fireHero = true;
            print("Booooom!!!");
        }
    }
}
