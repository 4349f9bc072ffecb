/*
 * Spawns random enemy prefabs at spawn-point objects when loaded, then plays a go sound one second
 * after each enable.
 */
using UnityEngine;

public class EnemySpawner : MonoBehaviour
{
	public GameObject[] enemyPrefab;
	public GameObject enemyPref;
	public GameObject[] enemies;
	public int minimumEnemies = 8;
	public AudioClip go_Clip;
	AudioSource audio;
	void Awake()
	{
		for (int i = 0; i < enemies.Length; i++) 
		{
			enemyPref = enemyPrefab [Random.Range (0, enemyPrefab.Length)];
			// The number spawned is the smaller of enemies.Length and minimumEnemies plus the
			// level. With 8 and level 3, points 0 to 10 get enemies.
			if (i < minimumEnemies + PlayerPrefs.GetInt ("SelectLevel")) 
			{
				Instantiate (enemyPref, enemies [i].transform.position, Quaternion.identity);
			} 
		}
		audio = GetComponent<AudioSource>();
	}
	void OnEnable()
	{
		Invoke ("Go_Go_Go", 1f);
	}
	void Go_Go_Go()
	{
		audio.PlayOneShot (go_Clip);
	}
}
