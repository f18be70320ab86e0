/*
 * Stores the last strength recovery time and last food time. The init packet sets both, while
 * StrengthRecover updates only the recovery time.
 */
using System.IO;

[LuaExport]
public class StrengthRecoveryDataManager {
    public int mLastRecoveryUT;
    public int mLastFoodUT;
    public void StrengthRecoverLogInit(BinaryReader br) {
        mLastRecoveryUT = br.ReadInt32();
        mLastFoodUT = br.ReadInt32();
    }

    public void StrengthRecover(BinaryReader br) {
        mLastRecoveryUT = br.ReadInt32();
    }
}
