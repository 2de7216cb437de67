/*
 * Checks MapManagerR against its five-map catalogue: order and prices, a one-based current map,
 * unlocking, binding objects by position, clearing tagged objects, and zombie-mode levels. xUnit
 * builds a new instance per test, so each test starts from a fresh manager.
 */
using System;
using UnityEngine;
using Xunit;

// One class, so the tests that touch the stand-in's scene never run beside each other.
public class MapManagerRTests
{
	private MapManagerR mapManager = new MapManagerR();

	[Fact]
	public void CatalogueHoldsTheFiveMapsInOrder()
	{
		string[] names = new string[] { "Autumn", "Spring", "Wild", "Winter", "map5" };
		int[] prices = new int[] { 20000, 20000, 20000, 21000, 22000 };
		string[] spriteNames = new string[] { "map1", "map2", "map3", "map4", "map3t" };
		Assert.Equal(5, this.mapManager.maps.Count);
		for (int i = 0; i < names.Length; i++)
		{
			MapR map = this.mapManager.GetMapByIndex(i);
			Assert.Equal(names[i], map.name);
			Assert.Equal(i, map.index);
			Assert.Equal(prices[i], map.price);
			Assert.Equal(spriteNames[i], map.spriteName);
			// Only the fifth map starts inactive.
			Assert.Equal(i < 4, map.active);
		}
		// Assert.Same requires the fifth map to share this very array, not a copy of it.
		Assert.Same(this.mapManager.posPlayerAtUpMap2, this.mapManager.GetMapByIndex(4).posPlayerAtUp);
	}

	[Fact]
	public void CurrentMapCountsFromOne()
	{
		// Index 1 names the map at list position 0.
		Assert.Equal(1, this.mapManager.GetCurMapIndex());
		Assert.Equal("Autumn", this.mapManager.GetCurMap().name);
		this.mapManager.SetCurMapIndex(4);
		Assert.Equal(4, this.mapManager.GetCurMapIndex());
		// Setting 4 selects position 3, one below the number set.
		Assert.Equal("Winter", this.mapManager.GetCurMap().name);
		this.mapManager.SetCurMapIndex(0);
		// Both 0 and 6 fall outside the five maps, so the lookup throws.
		Assert.Throws<ArgumentOutOfRangeException>(() => this.mapManager.GetCurMap());
		this.mapManager.SetCurMapIndex(6);
		Assert.Throws<ArgumentOutOfRangeException>(() => this.mapManager.GetCurMap());
	}

	[Fact]
	public void UnlockingKeepsTheMapAndActivatesAll()
	{
		MapR map = this.mapManager.GetMapByIndex(2);
		this.mapManager.SetCurUnlockMap(map);
		this.mapManager.UnlockAllMaps();
		Assert.Same(map, this.mapManager.curUnlockMap);
		// UnlockAllMaps turns even the inactive fifth map active and leaves the chosen unlock map
		// in place.
		Assert.True(this.mapManager.GetMapByIndex(4).active);
	}

	[Fact]
	public void BindingPairsObjectsWithMapsByPosition()
	{
		GameObject[] mapsO = new GameObject[] { new GameObject("a"), new GameObject("b") };
		this.mapManager.setMapsRref(mapsO);
		Assert.Same(mapsO[0], this.mapManager.GetMapByIndex(0).pref);
		Assert.Same(mapsO[1], this.mapManager.GetMapByIndex(1).pref);
		// Maps beyond the array's length keep a null pref.
		Assert.Null(this.mapManager.GetMapByIndex(2).pref);
		mapsO = new GameObject[6];
		// Six objects for five maps makes binding throw.
		Assert.Throws<ArgumentOutOfRangeException>(() => this.mapManager.setMapsRref(mapsO));
	}

	[Fact]
	public void ClearingDestroysOnlyMapObjects()
	{
		// The scene is static and keeps objects made by other tests, so the assertions count tags,
		// not totals.
		new GameObject("map").tag = "MAP";
		new GameObject("map").tag = "MAP";
		new GameObject("player").tag = "Player";
		this.mapManager.ClearAllMaps();
		Assert.Empty(GameObject.FindGameObjectsWithTag("MAP"));
		// Objects with other tags survive the clear.
		Assert.Single(GameObject.FindGameObjectsWithTag("Player"));
	}

	[Fact]
	public void ZombieModeMapRepeatsEveryTenLevels()
	{
		Assert.Equal(10, this.mapManager.getZombieModeMap(1));
		Assert.Equal(10, this.mapManager.getZombieModeMap(11));
		Assert.Equal(15, this.mapManager.getZombieModeMap(10));
		// Level 0 throws rather than wrapping around.
		Assert.Throws<IndexOutOfRangeException>(() => this.mapManager.getZombieModeMap(0));
	}
}
