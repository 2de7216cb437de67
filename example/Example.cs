/*
 * Runs the map manager against a scene. It makes one object tagged MAP per catalogue map, binds
 * them to maps by position, prints the catalogue, selects and unlocks a map, looks up zombie-mode
 * maps for the given levels, then clears the tagged objects and counts what remains.
 */
using System;
using UnityEngine;

// Does the engine's part: one scene object tagged "MAP" a map, then MapManagerR's jobs.
// Arguments: the map number to select (1 is the first map), then zombie-mode levels.
public class Example
{
	public static void Main(string[] args)
	{
		MapManagerR mapManager = new MapManagerR();
		// The array is sized to the catalogue so that setMapsRref pairs every map; a longer array
		// makes it throw.
		GameObject[] mapsO = new GameObject[mapManager.maps.Count];
		for (int i = 0; i < mapsO.Length; i++)
		{
			mapsO[i] = new GameObject(mapManager.GetMapByIndex(i).spriteName);
			mapsO[i].tag = "MAP";
		}
		mapManager.setMapsRref(mapsO);
		for (int i = 0; i < mapsO.Length; i++)
		{
			MapR map = mapManager.GetMapByIndex(i);
			// Reading pref.name relies on the binding above, because a map that was never bound
			// has a null pref.
			Console.WriteLine("map " + map.index + ": " + map.name + ", price " + map.price + ", sprite " + map.spriteName + ", active " + map.active + ", object " + map.pref.name);
		}
		// A number below 1 or above the map count makes GetCurMap throw.
		mapManager.SetCurMapIndex(int.Parse(args[0]));
		MapR curMap = mapManager.GetCurMap();
		Console.WriteLine("current map " + mapManager.GetCurMapIndex() + ": " + curMap.name);
		mapManager.SetCurUnlockMap(curMap);
		mapManager.UnlockAllMaps();
		string activeMaps = "";
		for (int i = 0; i < mapsO.Length; i++)
		{
			MapR map = mapManager.GetMapByIndex(i);
			if (map.active)
			{
				activeMaps += " " + map.name;
			}
		}
		Console.WriteLine("unlocked " + mapManager.curUnlockMap.name + "; active maps:" + activeMaps);
		for (int i = 1; i < args.Length; i++)
		{
			int level = int.Parse(args[i]);
			Console.WriteLine("zombie mode level " + level + ": map " + mapManager.getZombieModeMap(level));
		}
		mapManager.ClearAllMaps();
		Console.WriteLine("objects tagged MAP after ClearAllMaps: " + GameObject.FindGameObjectsWithTag("MAP").Length);
	}
}
