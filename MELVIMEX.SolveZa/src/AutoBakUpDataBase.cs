/*
 * Holds the settings for manual database backup, automatic backup and restore as plain properties,
 * each reading and writing its own private field with no checking or side effect, so whatever a
 * caller stores is exactly what it gets back.
 */
using System;
using System.Xml.Serialization;
namespace MELVIMEX.SolveZa
{
	/// <summary>
	/// Marked serializable so the whole settings object can be written out and read back; every
	/// field is a string or an int, so each one is carried along.
	/// </summary>
	[Serializable]
    public class AutoBakUpDataBase
	{
		///<summary>
		///手工备份目标路径
		///<summary> 	
		private string _HandBakSavePath;
	
	
	
		///<summary>
		///手工备份源数据库名称
		///<summary> 	
		private string _HandBakDataBaseName;
	
	
	
		///<summary>
		///手工备份目标数据库名称
		///<summary> 	
		private string _HandBakSaveDataBaseName;
	
	
	
		///<summary>
		///是否自动备份
		///<summary> 	
		private int _IsAutoBak;
	
	
	
		///<summary>
		///自动备份目标路径
		///<summary> 	
		private string _AutoBakSavePath;
	
	
	
		///<summary>
		///自动备份数据库名称
		///<summary> 	
		private string _AutoBakDataBaseName;
	
	
	
		///<summary>
		///自动备份时间
		///<summary> 	
		private int _DayTime;
	
	
	
		///<summary>
		///还原数据库备份文件名称
		///<summary> 	
		private string _ReStoreSourePath;
	
	
	
		///<summary>
		///还原数据库名称
		///<summary> 	
		private string _ReStoreDataBaseName;
	
	
	
	/// <summary>
	/// The public parameterless constructor lets serializers that need one, such as XmlSerializer,
	/// build the object; after it runs every string setting is null and both int settings are 0.
	/// </summary>
	public AutoBakUpDataBase()
		{}



	    public string HandBakSavePath
	{
	set
	{
					this._HandBakSavePath = value;
				}
	get
	{
	return this._HandBakSavePath;
		}
}		
 
 

	    public string HandBakDataBaseName
	{
	set
	{
					this._HandBakDataBaseName = value;
				}
	get
	{
	return this._HandBakDataBaseName;
		}
}		
 
 

	    public string HandBakSaveDataBaseName
	{
	set
	{
					this._HandBakSaveDataBaseName = value;
				}
	get
	{
	return this._HandBakSaveDataBaseName;
		}
}		
 
 

	    public int IsAutoBak
	{
	set
	{
					this._IsAutoBak = value;
				}
	get
	{
	return this._IsAutoBak;
		}
}		
 
 

	    public string AutoBakSavePath
	{
	set
	{
					this._AutoBakSavePath = value;
				}
	get
	{
	return this._AutoBakSavePath;
		}
}		
 
 

	    public string AutoBakDataBaseName
	{
	set
	{
					this._AutoBakDataBaseName = value;
				}
	get
	{
	return this._AutoBakDataBaseName;
		}
}		
 
 

	    public int DayTime
	{
	set
	{
					this._DayTime = value;
				}
	get
	{
	return this._DayTime;
		}
}		
 
 

	    public string ReStoreSourePath
	{
	set
	{
					this._ReStoreSourePath = value;
				}
	get
	{
	return this._ReStoreSourePath;
		}
}		
 
 

	    public string ReStoreDataBaseName
	{
	set
	{
					this._ReStoreDataBaseName = value;
				}
	get
	{
	return this._ReStoreDataBaseName;
		}
}		
 
 

	}
}
