/*
 * Holds one skill level cost row, with coin and point costs and the required hero level, and
 * offers a static lookup of a loaded row by id and level through DownLoadDataManager. Rows built
 * from empty text keep all fields at zero.
 */
using UnityEngine;

public class SkillLvControllPro : IGetKey, IAutoLoad {
    public int tId;
    public int tLv;
    public int tCoinConsume;
    public int tPointConsume;
    public int tNeedHeroLv;

    public SkillLvControllPro(string text) { SetData(text); }
    public SkillLvControllPro() { }

    public void SetData(string text) {
        if (string.IsNullOrEmpty(text)) {
            return;
        }

        CustomStringReader cReader = new CustomStringReader(text);

        try {
            tId = int.Parse(cReader.ReadTab());
            tLv = int.Parse(cReader.ReadTab());
            tCoinConsume = int.Parse(cReader.ReadTab());
            tPointConsume = int.Parse(cReader.ReadTab());
            tNeedHeroLv = int.Parse(cReader.ReadTab());
        }
        catch (System.Exception ex) {
            Debuger.LogError("SkillLvControllPro Error : " + ex + "  " + text);
            throw;
        }
    }

    public object GetKey() {
        return tId;
    }

    /// <summary>
    /// Checks both the outer id key and the inner level key before indexing, so a missing entry
    /// returns null instead of throwing. The error is logged only when isShowLog is true.
    /// </summary>
    public static SkillLvControllPro GetSkillLvControllProByIdAndLevel(int id, int level, bool isShowLog = false) {
        bool flag = false;
        if (DownLoadDataManager.Instance.mSLCProDic.ContainsKey(id) && DownLoadDataManager.Instance.mSLCProDic[id].ContainsKey(level)) {
            flag = true;
        }
        if (flag) {
            return DownLoadDataManager.Instance.mSLCProDic[id][level];
        } else {
            if (isShowLog) {
                Debuger.LogError(string.Format("SkillLvControllPro中不存在 id = {0},level = {1} 的项", id, level));
            }
            return null;
        }
    }
}
