/*
 * Holds the player's trial tower state, which TrialTowerDataChange fills from four consecutive
 * Int32 values in a binary reader.
 */
using System.IO;
using CodeStage.AntiCheat.ObscuredTypes;

//试练塔Data
[LuaExport]
public class TrialTowerDataManager
{
	//爬塔记录(推荐重新做试炼塔的扫荡)
	public int tTrialTowerRecord;
	
	//爬塔的速度快慢 TrialTowerSpeed
	public int tTrialTowerSpeed;
	
	//爬塔状态
	public TrialTowerStatus tTrialTowerStatus;
	
	//试练塔最后一次扫荡时间
	public int mTrialTowerLastSweepUT;

	public TrialTowerDataManager (){}
	
	/*
	 *更新或初始化试炼塔信息
	 **/

	public void TrialTowerDataChange(BinaryReader	br){
		// Fields are read in stream order, so moving any read shifts every later value.
		tTrialTowerRecord = br.ReadInt32 ();
		tTrialTowerSpeed = br.ReadInt32 ();
		tTrialTowerStatus = (TrialTowerStatus)br.ReadInt32 ();
		mTrialTowerLastSweepUT = br.ReadInt32 ();
	}


}
