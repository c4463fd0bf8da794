/*
 * Component holding a level; Awake publishes the newest instance through a static field.
 */
using UnityEngine;

public class LevelLoader : MonoBehaviour
{
	public static LevelLoader instance;
	public int level;

	private void Awake()
	{
		instance = this;
	}
}
