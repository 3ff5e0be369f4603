using SimpleJSON;
using UnityEngine;

// Enemy respawn speed of the fields, raised with the fields' monster materials.
public class WebLink_Map
{
	private static WebLink_Map _instance;

	public static WebLink_Map Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new WebLink_Map();
			}
			return _instance;
		}
	}

	// by the upgrade material's etc item number
	public MapInfo[] _mapInfo = NewMapInfo();

	private static MapInfo[] NewMapInfo()
	{
		MapInfo[] maps = new MapInfo[200];
		for (int i = 0; i < maps.Length; i++)
		{
			maps[i] = new MapInfo();
		}
		return maps;
	}

	// {"material no": level}
	public void SetMapInfo(JSONNode _node)
	{
		foreach (string key in _node.Keys)
		{
			_mapInfo[int.Parse(key)]._respawn_Speed = _node[key].AsInt;
		}
	}

	public void GetEnemyRespawnInfo()
	{
		JSONNode node = WebLink.Post("GetEnemyRespawnInfo", string.Empty);
		if (node != null)
		{
			SetMapInfo(node["respawn"]);
		}
	}

	// one level up for UIEnemyBoard.GetMatCount of the material; the caller lowers its count
	public bool SetEnemyRespawnUpgrade(int _matIndex)
	{
		int count = UIEnemyBoard.GetMatCount[_mapInfo[_matIndex]._respawn_Speed];
		JSONNode node = WebLink.Post("SetEnemyRespawnUpgrade", "&no=" + _matIndex + "&count=" + count);
		if (node == null)
		{
			return false;
		}
		_mapInfo[_matIndex]._respawn_Speed = node["level"].AsInt;
		return true;
	}
}
