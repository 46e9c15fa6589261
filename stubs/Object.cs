// Stand-in for the Unity engine's UnityEngine.Object: not the engine, only what the scripts, the
// example and the tests call.
namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>A copy of the GameObject, with its tag and the same kinds of component, put live in the scene.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = (GameObject)original;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.tag = source.tag;
            foreach (Component component in source.components)
            {
                copy.AddComponent(component.GetType());
            }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            GameObject.scene.Add(copy);
            return copy;
        }

        /// <summary>Takes the object out of the scene.</summary>
        public static void Destroy(Object obj)
        {
            GameObject.scene.Remove((GameObject)obj);
        }
    }
}
