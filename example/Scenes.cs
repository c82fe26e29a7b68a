using System.Reflection;
using UnityEngine;

// Builds each scene in code, as the editor's scene files would hold it. The art is blank sprites.
public static class Scenes
{
    public static readonly string[] Weapons = { "revolver", "sniper rifle", "shotgun", "bow", "dagger", "minigun", "wide shotgun" };

    public static void Build(string scene)
    {
        if (scene != "s_1")
        {
            // The menu, and the screens after a game or the help, each with its buttons.
            new GameObject("MainMenu").AddComponent<MainMenu>();
            return;
        }
        Box("Top", "Border", 0, 5, 20, 1);
        Box("Bottom", "Border", -4.5f, -5, 9, 1); // under the left half of the floor only
        Box("Left", "Border", -9, 0, 1, 12);
        Box("Right", "Border", 9, 0, 1, 12);
        Box("BulletBorderLeft", "BorderBullet", -13, 0, 8, 20); // thicker than a bullet's step in a frame
        Box("BulletBorderRight", "BorderBullet", 13, 0, 8, 20);
        Arm(Fighter("Player", -4).AddComponent<Player>());
        Arm(Fighter("Player2", 4).AddComponent<Player2>());
        item_drop drop = Place("item_drop", 0, 2).AddComponent<item_drop>();
        for (int weapon = 1; weapon <= 6; weapon++)
        {
            typeof(item_drop).GetField("DropPrefab" + weapon).SetValue(drop, ItemPrefab(weapon));
        }
        Place("ItemSpawner", 0, 4).AddComponent<ItemSpawner>().SpawnPrefab = ItemPrefab(7);
    }

    static GameObject Place(string name, float x, float y)
    {
        GameObject obj = new GameObject(name);
        obj.transform.position = new Vector3(x, y, 0);
        return obj;
    }

    static void Box(string name, string tag, float x, float y, float width, float height)
    {
        GameObject obj = Place(name, x, y);
        obj.tag = tag;
        obj.AddComponent<BoxCollider2D>().size = new Vector2(width, height);
    }

    static GameObject Fighter(string name, float x)
    {
        GameObject obj = Place(name, x, 0);
        obj.AddComponent<BoxCollider2D>();
        obj.AddComponent<Animator>();
        obj.AddComponent<SpriteRenderer>();
        img shown = obj.AddComponent<img>();
        for (int i = 0; i < Weapons.Length; i++)
        {
            shown.weapon[i] = new Sprite { name = Weapons[i] };
        }
        return obj;
    }

    // Fills the fields that the editor would: speed, the seven delays, and a bullet prefab for each bullet field.
    static void Arm(MonoBehaviour fighter)
    {
        float[] delays = { 0.3f, 0.5f, 0.4f, 0.4f, 0.2f, 0.1f, 0.5f };
        int next = 0;
        foreach (FieldInfo field in fighter.GetType().GetFields())
        {
            if (field.Name == "speed")
            {
                field.SetValue(fighter, 3f);
            }
            else if (field.Name.StartsWith("Max"))
            {
                field.SetValue(fighter, delays[next++]);
            }
            else if (field.FieldType == typeof(GameObject))
            {
                GameObject bullet = new GameObject(field.Name, true);
                bullet.AddComponent<Rigidbody2D>();
                bullet.AddComponent<BoxCollider2D>().size = new Vector2(0.2f, 0.2f);
                bullet.AddComponent<Bullet>();
                bullet.AddComponent<Destory>();
                field.SetValue(fighter, bullet);
            }
        }
    }

    static GameObject ItemPrefab(int weapon)
    {
        GameObject prefab = new GameObject("item" + weapon, true);
        prefab.tag = "item";
        prefab.AddComponent<BoxCollider2D>().size = new Vector2(0.5f, 0.5f);
        prefab.AddComponent<item>().weapon = weapon;
        return prefab;
    }
}
