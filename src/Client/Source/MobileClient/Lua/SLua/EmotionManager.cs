using System.Collections.Generic;
using UnityEngine;

// The chat emotions, page by page; EmotionImage and InlineSpriteText show emotion (page, index), the index counting from 0
// within its page. The sets ship with the code below: each page lists its emotions by name, with how many frames each
// plays through. No art ships with the code: every frame is a blank placeholder sprite, 64 pixels square, named after
// its emotion and frame ("laugh_0", "laugh_1", ...).
[SLua.CustomLuaClass]
public class EmotionManager
{
    private static readonly (string name, int frames)[][] s_sets =
    {
        new[]
        {
            ("smile", 2), ("grin", 3), ("laugh", 4), ("tears_of_joy", 4), ("wink", 2), ("blush", 2),
            ("love", 3), ("kiss", 3), ("cool", 2), ("think", 3), ("surprised", 2), ("shocked", 3),
            ("confused", 3), ("sleepy", 4), ("yawn", 4), ("cry", 4), ("sob", 4), ("angry", 3),
            ("rage", 4), ("sweat", 3), ("shy", 2), ("proud", 2), ("sick", 3), ("dizzy", 4),
            ("bye", 4), ("ok", 1), ("thumbs_up", 1), ("clap", 4), ("heart", 2), ("rose", 1),
        },
        new[]
        {
            ("wave", 6), ("dance", 8), ("bow", 6), ("hug", 6), ("facepalm", 5), ("shrug", 5),
            ("cheer", 8), ("celebrate", 8), ("run_away", 8), ("nod", 4), ("shake_head", 4), ("applause", 6),
        },
    };

    private static EmotionManager s_instance;
    private readonly List<Emotion[]> m_pages = new List<Emotion[]>();

    public static EmotionManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new EmotionManager();
            }
            return s_instance;
        }
    }

    public int EmotionPageCount
    {
        get
        {
            InitEmotion();
            return m_pages.Count;
        }
    }

    // Makes the emotions of the sets once; later calls keep those made.
    public void InitEmotion()
    {
        if (m_pages.Count > 0)
        {
            return;
        }
        Texture2D blank = new Texture2D(64, 64, TextureFormat.RGBA32, false);
        blank.name = "emotion_placeholder";
        foreach (var set in s_sets)
        {
            Emotion[] page = new Emotion[set.Length];
            for (int i = 0; i < set.Length; i++)
            {
                page[i] = new Emotion { sprites = new Sprite[set[i].frames] };
                for (int f = 0; f < set[i].frames; f++)
                {
                    Sprite sprite = Sprite.Create(blank, new Rect(0, 0, 64, 64), new Vector2(0.5f, 0.5f));
                    sprite.name = set[i].name + "_" + f;
                    page[i].sprites[f] = sprite;
                }
            }
            m_pages.Add(page);
        }
    }

    public int GetEmotionPageEmotionCount(int page)
    {
        InitEmotion();
        return page >= 0 && page < m_pages.Count ? m_pages[page].Length : 0;
    }

    // null when the page or the index lies outside the sets.
    public Emotion GetEmotion(int page, int index)
    {
        if (index < 0 || index >= GetEmotionPageEmotionCount(page))
        {
            return null;
        }
        return m_pages[page][index];
    }
}
