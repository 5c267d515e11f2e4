// Plain stand-ins for Unity and for the game's creatures.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace UnityEngine
{
    /// <summary>
    /// Only x is kept, unlike Unity's Vector3, which has three axes.
    /// </summary>
    public struct Vector3
    {
        public float x;

        public static Vector3 operator *(Vector3 a, float d) => new Vector3 { x = a.x * d };
    }

    public class Transform
    {
        public Vector3 localScale = new Vector3 { x = 1f };
    }

    public class GameObject
    {
        internal readonly List<Component> components = new List<Component>();
        public Transform transform = new Transform();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    }

    public static class Random
    {
        /// <summary>
        /// Returns a value from min up to but not including max, unlike Unity, whose float Range
        /// can also return max.
        /// </summary>
        public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
    }
}

public enum TechType
{
    Peeper,
    Stalker,
    Reefback
}

public static class TechTypeExtensions
{
    public static string AsString(this TechType techType, bool lowercase) => lowercase ? techType.ToString().ToLowerInvariant() : techType.ToString();
}

public class TechTag : Component
{
    public TechType type;
}

public class LiveMixin : Component
{
    public float health;

    public bool IsAlive() => health > 0f;
}

public class CreatureAction : Component { }

public class SwimRandom : CreatureAction
{
    public float swimVelocity;
}

public class Creature : Component
{
    public LiveMixin liveMixin;
    public List<CreatureAction> actions = new List<CreatureAction>();

    private void Start() { }
}
