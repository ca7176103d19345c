/*
 * Swaps between the Normal and Hover sprites on mouse over, and on click plays the click sound and
 * loads the next scene.
 */
using UnityEngine;

public class ShopPlayToGame : MonoBehaviour
{
    public Sprite Normal;
    public Sprite Hover;
    SpriteRenderer render;
    // Use this for initialization
    void Start()
    {
        render = GetComponent<SpriteRenderer>();
    }

    void OnMouseExit()
    {
        render.sprite = Normal;
    }

    void OnMouseEnter()
    {
        render.sprite = Hover;

    }

    void OnMouseDown()
    {
        // Every fifth level, counting from 0, stores the score and ItemManager.num under keys
        // ending in the level; for example, level 4 writes MocScore4 and NumBoom4.
        if ((Score.currentLevel + 1) % 5 == 0)
        {
            PlayerPrefs.SetInt("MocScore" + Score.currentLevel, Score.score);
            PlayerPrefs.SetInt("NumBoom" + Score.currentLevel, ItemManager.num);
        }
        SoundsEffect.Instance.MakeClickSound();
        if (Score.currentLevel == 3 || Score.currentLevel == 30 || Score.currentLevel == 60)
        {
            Application.LoadLevel("Chap");
            return;
        }
        Application.LoadLevel("Target");
    }
}
