/*
 * Builds a fixed list of five MapR entries, each with a name, index, price, sprite name and an
 * array of per-position flags, and tracks which map is current. The constructor fills the list, so
 * the lookups can be used as soon as an instance exists. The current-map index is 1-based while
 * GetMapByIndex and setMapsRref use 0-based list positions. The class also removes scene objects
 * tagged "MAP" and maps a level number onto a map number.
 */
using System;
using System.Collections;
using UnityEngine;

public class MapManagerR
{
	private GameResR gameRes;

	public MapR curUnlockMap;

	/// <summary>
	/// Overwritten with 1 by InitMaps, which the constructor always runs, so 3 is never observed
	/// through a constructed instance.
	/// </summary>
	private int curMapIndexValue = 3;

	public ArrayList maps = new ArrayList();

	/// <summary>
	/// Each of these flag arrays has 20 entries, while the maps built below set playerPosCount to
	/// 8.
	/// </summary>
	public bool[] posPlayerAtUpMap1 = new bool[]
	{
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		true,
		false,
		false,
		false,
		true,
		false,
		false,
		false,
		false
	};

	public bool[] posPlayerAtUpMap2 = new bool[]
	{
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		true,
		true,
		false,
		true,
		false,
		true,
		false,
		true,
		false,
		true
	};

	public bool[] posPlayerAtUpMap3 = new bool[]
	{
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		true,
		false,
		true,
		false,
		true,
		false,
		true,
		false,
		true
	};

	public bool[] posPlayerAtUpMap4 = new bool[]
	{
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true
	};

	public bool[] posPlayerMoveMap1 = new bool[]
	{
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true
	};

	public bool[] posPlayerMoveMap2 = new bool[]
	{
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true
	};

	public bool[] posPlayerMoveMap3 = new bool[]
	{
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true
	};

	public bool[] posPlayerMoveMap4 = new bool[]
	{
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true
	};

	public int[] mapMaping = new int[]
	{
		9,
		10,
		7,
		8,
		5,
		6,
		11,
		12,
		13,
		14
	};

	public int curMapIndex
	{
		get
		{
			return this.curMapIndexValue;
		}
		set
		{
			this.curMapIndexValue = value;
		}
	}

	public MapManagerR()
	{
		this.InitMaps();
	}

	public void SetCurMapIndex(int cmi)
	{
		this.curMapIndex = cmi;
	}

	public int GetCurMapIndex()
	{
		return this.curMapIndex;
	}

	/// <summary>
	/// curMapIndex counts from 1, so index 1 returns maps[0]; an index of 0 or above 5 throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public MapR GetCurMap()
	{
		return (MapR)this.maps[this.curMapIndex - 1];
	}

	public MapR GetMapByIndex(int index)
	{
		return (MapR)this.maps[index];
	}

	public void InitMaps()
	{
		MapR mapR = new MapR();
		mapR.setName("Autumn");
		mapR.setIndex(0);
		mapR.setPrice(20000);
		mapR.setSpriteName("map1");
		mapR.playerPosCount = 8;
		mapR.setActive(true);
		mapR.posPlayerAtUp = this.posPlayerAtUpMap1;
		mapR.initMap();
		this.maps.Add(mapR);
		mapR = new MapR();
		mapR.setName("Spring");
		mapR.setIndex(1);
		mapR.setPrice(20000);
		mapR.setSpriteName("map2");
		mapR.playerPosCount = 8;
		mapR.setActive(true);
		mapR.posPlayerAtUp = this.posPlayerAtUpMap2;
		mapR.initMap();
		this.maps.Add(mapR);
		mapR = new MapR();
		mapR.setName("Wild");
		mapR.setIndex(2);
		mapR.setPrice(20000);
		mapR.setSpriteName("map3");
		mapR.playerPosCount = 8;
		mapR.setActive(true);
		mapR.posPlayerAtUp = this.posPlayerAtUpMap3;
		mapR.initMap();
		this.maps.Add(mapR);
		mapR = new MapR();
		mapR.setName("Winter");
		mapR.setIndex(3);
		mapR.setPrice(21000);
		mapR.setSpriteName("map4");
		mapR.playerPosCount = 8;
		mapR.setActive(true);
		mapR.posPlayerAtUp = this.posPlayerAtUpMap4;
		mapR.initMap();
		this.maps.Add(mapR);
		// The fifth map is never given setActive(true) or a playerPosCount here. It is assigned
		// the same array object as the second map, so changing an element through either map
		// changes it for both.
		mapR = new MapR();
		mapR.setName("map5");
		mapR.setIndex(4);
		mapR.setPrice(22000);
		mapR.setSpriteName("map3t");
		mapR.posPlayerAtUp = this.posPlayerAtUpMap2;
		mapR.initMap();
		this.maps.Add(mapR);
		// Sets the current map to the first entry, using the 1-based convention of GetCurMap.
		this.curMapIndex = 1;
	}

	public void CreateMap()
	{
	}

	public void ClearAllMaps()
	{
		GameObject[] mapObjects = GameObject.FindGameObjectsWithTag("MAP");
		for (int i = 0; i < mapObjects.Length; i++)
		{
			// Unity destroys these objects at the end of the current frame, so they can still be
			// found until then.
			UnityEngine.Object.Destroy(mapObjects[i]);
		}
	}

	public void SetCurUnlockMap(MapR map)
	{
		this.curUnlockMap = map;
	}

	public void UnlockAllMaps()
	{
		for (int i = 0; i < this.maps.Count; i++)
		{
			((MapR)this.maps[i]).setActive(true);
		}
	}

	/// <summary>
	/// Pairs GameObjects with maps by position; an array longer than the five maps throws once i
	/// reaches maps.Count.
	/// </summary>
	public void setMapsRref(GameObject[] mapsO)
	{
		for (int i = 0; i < mapsO.Length; i++)
		{
			((MapR)this.maps[i]).setPref(mapsO[i]);
		}
	}

	/// <summary>
	/// Level 1 reads mapMaping[0]=9 and returns 10; level 11 wraps to the same entry. A level of 0
	/// or below gives a negative remainder and throws IndexOutOfRangeException.
	/// </summary>
	public int getZombieModeMap(int level)
	{
		return this.mapMaping[(level - 1) % this.mapMaping.Length] + 1;
	}
}
