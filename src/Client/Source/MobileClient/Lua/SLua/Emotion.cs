using UnityEngine;

// One chat emotion of EmotionManager's sets: the frames EmotionImage shows in turn.
public class Emotion
{
    public Sprite[] sprites = new Sprite[0];
}
