/*
 * Checks and updates hot-fix assets at startup, then loads the Login scene. It compares the
 * version code in the cached manifest (AssetsInfo.txt in persistent storage) with the one shipped
 * in streaming assets, and then either checks cached files by MD5 on a worker thread or copies all
 * packaged assets out again. Next it asks the hot-fix server whether a patch exists, downloads a
 * zip on a background thread with resumable HTTP range requests, checks its MD5, unzips it, merges
 * diff.txt into the manifest and rewrites it. Coroutines poll fields that worker threads write
 * (downloadedSize, isDownloadComplate, process counters) to drive one progress bar. Every path
 * ends in OnLoadComplate.
 */
using System.Collections;
using System.IO;
using System.Text;
using System.Threading;
using DG.Tweening;
using UnityEngine;
using System.Net;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using LitJson;

public class CheckAssets : MonoBehaviour
{
    /// <summary>
    /// Shared by every stage (MD5 check, extraction, download, unzip, scene load); each stage
    /// resets or overwrites its value.
    /// </summary>
    public UIProgressBar taskProcess;

    public UILabel currentFileLabel;

    public GameObject ensureDownPanel;
    /// <summary>
    /// Two textures that ChangeBg crossfades; backTween holds their tweeners at the same indices
    /// and is filled in Start.
    /// </summary>
    public UITexture[] backTex;

    private UITweener[] backTween;

    public GameObject ensureDownloadBtn;

    public UILabel downloadTipsLabel;
    public UILabel curVersionLabel;
    public UILabel newVersionLabel;

    private bool isUseWWW = false;
    private Exception downloadError;

    private WebClient client;
    private Thread thread;

    /// <summary>
    /// Manifest keyed by assetPath. VerifyAsset or PrepareLocalAsset must fill it before CheckMd5
    /// reads it on a worker thread or WriteFileMd5 merges diff entries into it.
    /// </summary>
    private Dictionary<string, AssetsInfo> newFileInfoDic = new Dictionary<string, AssetsInfo>();
    private Queue<AssetsInfo> needDownLoadAssetsInfo = new Queue<AssetsInfo>();

    int totalCount;
    /// <summary>
    /// Set in Start; PrepareLocalAsset writes the package manifest here and WriteFileMd5 writes the
    /// merged manifest here.
    /// </summary>
    private string loacalVersionInfoPath = string.Empty;
    private string serverPath = "http://203.0.113.10/app/hotfix/Download.php";
    string versionName = string.Empty;
    /// <summary>
    /// Overwritten in turn: CheckAsset stores the package code, CheckUpdate the cached code, and
    /// DownloadUpdatePackage the server code just before WriteFileMd5 writes it as the manifest's
    /// second line.
    /// </summary>
    int versionCode;

    /// <summary>
    /// Prefix that WriteFile adds to each manifest path when reading from streaming assets.
    /// </summary>
    private string streamingRootPath = "HotFixAssets/";

    /// <summary>
    /// Where assets are extracted and unzipped and where MD5s are checked; DeleteOldBundle removes
    /// the whole folder.
    /// </summary>
    string tempAssetPath = string.Empty;
    string streamAssetPath = string.Empty;

    /// <summary>
    /// Raw manifest texts: first line is the version name, second the integer version code, then
    /// one AssetsInfo line per asset. PrepareLocalAsset replaces localAsset with packageAsset.
    /// </summary>
    private string packageAsset = string.Empty;
    private string localAsset = string.Empty;

    /// <summary>
    /// Written by the DownLoad thread and read every frame by DownloadUpdatePackage for progress
    /// and the final size check.
    /// </summary>
    private long downloadedSize = 0;
    private long totalDownSize = 0;
    private bool isDownloadComplate;

    /// <summary>
    /// curtexindex toggles between 0 and 1 to choose which texture gets the next image; curIndex
    /// cycles 1, 2, 3, 1.
    /// </summary>
    int curtexindex;
    int curIndex = 1;

    float nextUpTime;

    /// <summary>
    /// Sets up paths and UI, reads both manifests, then hands a callback to GetServerAddr that
    /// decides whether any asset check runs.
    /// </summary>
    void Start()
    {
        backTween = new UITweener[2];
        backTween[0] = backTex[0].GetComponent<UITweener>();
        backTween[1] = backTex[1].GetComponent<UITweener>();

        DownLoadDataManager.Instance.LoadLocalTable();
        loacalVersionInfoPath = ResourcesPath.persistentDataPath + "/AssetsInfo.txt";
        streamAssetPath = ResourcesPath.streamingAssetsPath + "/HotFixAssets/";
        tempAssetPath = ResourcesPath.persistentDataPath + "/HotFixAssets/";

        GlobalModule.Instance.currentScene = "CheckAssets";

        ensureDownPanel.gameObject.SetActive(false);
        taskProcess.value = 0;

        curVersionLabel.text = string.Empty;

        if (Singleton<PlatDataManager>.Instance.CurrentPlatEnum == PlatEnum.PlatEnumTai)
        {
            currentFileLabel.text = SdkBridge.Instance.GetVersionName();
        }

        nextUpTime = Time.time;

        currentFileLabel.text = LabelDescManager.GetStr("CheckAssets_CheckUpdate");
        Debuger.Log("start checkasset");
        currentFileLabel.text = string.Empty;
        // packageAsset is read first because GetLocalAsset falls back on this field when not in
        // download mode.
        packageAsset = ReadPackageAsset();
        localAsset = GetLocalAsset();

        // Only download mode without loading from Resources runs CheckAsset; both other cases go
        // straight to OnLoadComplate.
        Action callBack = () =>
        {
            if (Config.Instance.assetDownMode && Config.Instance.isLoadFromResources)
            {
                OnLoadComplate();
            }
            else if (Config.Instance.assetDownMode)
            {
                CheckAsset();
            }
            else
            {
                OnLoadComplate();
            }
        };

        GlobalModule.Instance.GetServerAddr(callBack);
    }

    /// <summary>
    /// A newer package code means the app package was replaced, so cached assets are rebuilt from
    /// it. For example, package 12 against cache 10 gives 12.CompareTo(10) &gt; 0, so
    /// PrepareLocalAsset runs. An equal or lower code verifies the cache instead. A missing cache
    /// file or any parse error also rebuilds.
    /// </summary>
    void CheckAsset()
    {
        string persistentDataPath = ResourcesPath.persistentDataPath;

        string versionInfoPath = persistentDataPath + "/AssetsInfo.txt";

        bool isFileExist = File.Exists(versionInfoPath);

        try
        {
            if (isFileExist)
            {
                string text = localAsset;

                CustomStringReader sr = new CustomStringReader(text);
                text = sr.ReadLine();
                string cachedVersion = text;
                int cachedVersionCode = int.Parse(sr.ReadLine());

                string packageText = packageAsset;
                CustomStringReader packageStr = new CustomStringReader(packageText);
                packageText = packageStr.ReadLine();
                string packageVersion = packageText;
                versionCode = int.Parse(packageStr.ReadLine());

                curVersionLabel.text = string.Format("v{0}", cachedVersion);

                if (Singleton<PlatDataManager>.Instance.CurrentPlatEnum == PlatEnum.PlatEnumTai)
                {
                    currentFileLabel.text = SdkBridge.Instance.GetVersionName();
                }

                Debuger.Log("package version : " + packageVersion + " cachedVersion: " + cachedVersion);
                Debuger.Log("package versionCode : " + versionCode + " cachedversionCode: " + cachedVersionCode);

                if (versionCode.CompareTo(cachedVersionCode) > 0)
                {
                    Debuger.Log("need prepare asset");
                    StartCoroutine(PrepareLocalAsset());
                }
                else
                {
                    StartCoroutine(VerifyAsset());
                }
            }
            else
            {
                StartCoroutine(PrepareLocalAsset());
            }
        }
        catch (Exception ex)
        {
            StartCoroutine(PrepareLocalAsset());
            Debug.LogError("CheckAsset error : " + ex.ToString());
        }
    }

    /// <summary>
    /// Skips the two header lines of the cached manifest. An empty asset list or an empty parse
    /// result rebuilds from the package; otherwise CheckMd5 runs on a thread while this coroutine
    /// shows progress.
    /// </summary>
    private IEnumerator VerifyAsset()
    {
        string text = localAsset;

        CustomStringReader sr = new CustomStringReader(text);
        sr.ReadLine();
        sr.ReadLine();
        string assetText = sr.ReadAll();

        if (string.IsNullOrEmpty(assetText))
        {
            StartCoroutine(PrepareLocalAsset());
            yield break;
        }

        newFileInfoDic = ReadAssetsInfo(assetText);

        if (newFileInfoDic.Count <= 0)
        {
            StartCoroutine(PrepareLocalAsset());
        }
        else
        {
            bool isCheckOk = true;

            string errorCode = string.Empty;

            DeCompressProcess process = new DeCompressProcess();

            // The lambda captures isCheckOk and errorCode, so the worker's writes through ref
            // reach these locals, which are read only after the thread has ended.
            thread = new Thread(() => { CheckMd5(ref isCheckOk, ref errorCode, process); });

            thread.Start();

            while (thread.IsAlive)
            {
                currentFileLabel.text = LabelDescManager.GetStr("CheckAssets_CheckMD5_Tips");
                if (process.outSize > 0)
                {
                    // For example, 250 files checked out of 1000 gives 0.25.
                    taskProcess.value = ((float)process.inSize) / process.outSize;
                }
                else
                {
                    taskProcess.value = 0;
                }

                yield return null;
            }

            thread = null;

            if (isCheckOk)
            {
                CheckUpdate();
            }
            else
            {
                Debug.Log("md5 check error" + errorCode);
                StartCoroutine(PrepareLocalAsset());
            }
        }
    }

    /// <summary>
    /// Runs off the main thread, so it only touches files, the dictionary and the shared process
    /// counters. It stops at the first mismatch. A missing file leaves md5 empty, which fails
    /// against a recorded hash. Exceptions are turned into a failed result instead of escaping the
    /// thread.
    /// </summary>
    private void CheckMd5(ref bool isCheckOk, ref string errorCode, DeCompressProcess process)
    {
        string key = string.Empty;

        process.outSize = newFileInfoDic.Count;

        try
        {
            int curCount = 0;

            foreach (var v in newFileInfoDic)
            {
                // Stores the count before incrementing, so the last file reports count minus one.
                process.inSize = curCount++;
                string filePath = tempAssetPath + v.Value.assetPath;

                key = filePath;

                string md5 = string.Empty;
                if (File.Exists(filePath))
                {
                    md5 = Md5.GetMD5HashFromFile(tempAssetPath + v.Value.assetPath);
                }
                if (md5.CompareTo(v.Value.compressedMd5) != 0)
                {
                    errorCode = (filePath + "md5 not same : file md5 :" + md5 + " recode md5 : " + v.Value.compressedMd5);
                    isCheckOk = false;

                    break;
                }
            }
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.ToString());

            isCheckOk = false;
            errorCode = ex.ToString();
        }
    }

    /// <summary>
    /// Rereads the version name and code from localAsset, which holds the cached manifest or, after
    /// PrepareLocalAsset, the package one. It then builds the update query from platform, config
    /// versions, package version and version code. If hotFixAssetPath is empty, no server check is
    /// made. A parse failure rebuilds from the package.
    /// </summary>
    void CheckUpdate()
    {
        string text = localAsset;
        try
        {
            StringReader sr = new StringReader(text);
            versionName = sr.ReadLine();
            versionCode = int.Parse(sr.ReadLine());
            curVersionLabel.text = string.Format("v{0}", versionName);

            if (Singleton<PlatDataManager>.Instance.CurrentPlatEnum == PlatEnum.PlatEnumTai)
            {
                currentFileLabel.text = SdkBridge.Instance.GetVersionName();
            }

            StringBuilder version = new StringBuilder(Singleton<ServerConfig>.Instance.hotFixAssetPath);

            version.Append("?plat=").Append((int)Singleton<PlatDataManager>.Instance.mMyRuntimePlatform).Append("&androidVersion=").Append(Config.Instance.configVersionInfo.androidVersion)
            .Append("&iosVersion=").Append(Config.Instance.configVersionInfo.iosVersion).Append("&version=").Append(versionName).Append("&packageVersion=").Append(SdkBridge.Instance.GetVersionName()).Append("&versionCode=").Append(versionCode);

            string url = version.ToString();
            if (string.IsNullOrEmpty(Singleton<ServerConfig>.Instance.hotFixAssetPath))
            {
                OnLoadComplate();

                return;
            }

            StartCoroutine(GetUpdateUrl(url));              
        }
        catch (Exception ex)
        {
            Debuger.LogError(" 需要重新下载表格 " + ex.ToString());
            StartCoroutine(PrepareLocalAsset());
        }
    }

    /// <summary>
    /// Clears loaded bundles and deletes tempAssetPath, then makes the package manifest the current
    /// one, copies every listed asset out of streaming assets, saves the package manifest as the
    /// cached one, and continues with CheckUpdate.
    /// </summary>
    IEnumerator PrepareLocalAsset()
    {
        AssetBundleManager.Instance.commonBundle = null;
        AssetBundleManager.CleanAll();
        DeleteOldBundle();

        var text = packageAsset;
        localAsset = packageAsset;

        CustomStringReader csr = new CustomStringReader(text);
        string version = csr.ReadLine();
        int versionCode = 0;
        // A local that shadows the versionCode field; TryParse leaves 0 on bad input, so the field
        // is not changed here.
        int.TryParse(csr.ReadLine(), out versionCode);

        Debuger.Log(version);

        string info = csr.ReadAll();
        Dictionary<string, AssetsInfo> assetInfoDic = ReadAssetsInfo(info);
        newFileInfoDic = assetInfoDic;

        int totalCount = assetInfoDic.Count;
        int curCount = 0;
        string persistentDataPath = Application.temporaryCachePath;
        string streamingAssetsPath = Application.streamingAssetsPath;

        // Waits for the whole copy before writing the manifest, so the saved manifest never lists
        // assets that have not been copied yet.
        yield return StartCoroutine(WriteFile(assetInfoDic, persistentDataPath, streamingAssetsPath));

        taskProcess.value = 1;
        curVersionLabel.text = string.Format("v{0}", version);

        if (Singleton<PlatDataManager>.Instance.CurrentPlatEnum == PlatEnum.PlatEnumTai)
        {
            currentFileLabel.text = SdkBridge.Instance.GetVersionName();
        }

        File.WriteAllText(loacalVersionInfoPath, text, Encoding.UTF8);
        yield return null;
        CheckUpdate();
        yield return null;
    }

    /// <summary>
    /// Calls ChangeBg once every 4 seconds of game time; the first call comes on the first frame
    /// after Start.
    /// </summary>
    void Update()
    {
        if (Time.time > nextUpTime)
        {
            nextUpTime = Time.time + 4;
            ChangeBg();
        }
    }

    /// <summary>
    /// When curtexindex is 0, it plays tween 0 forward and tween 1 in reverse and loads image
    /// "bgcg" + curIndex into texture 1, then sets curtexindex to 1. The other branch does the
    /// mirror image.
    /// </summary>
    void ChangeBg()
    {
        curIndex++;
        if (curIndex > 3)
        {
            curIndex = 1;
        }

        if (curtexindex == 0)
        {
            backTween[0].PlayForward();
            backTween[1].PlayReverse();

            ResoursesManager.SetTex(backTex[1], TexSubPath.LoadingBG, "bgcg" + curIndex,true, false);
            curtexindex++;
        }
        else
        {
            backTween[0].PlayReverse();
            backTween[1].PlayForward();

            curtexindex--;
            ResoursesManager.SetTex(backTex[0], TexSubPath.LoadingBG, "bgcg" + curIndex, true, false);
        }
    }

    /// <summary>
    /// Copies each manifest entry from streaming assets to tempAssetPath, creating folders as
    /// needed. Missing or empty sources are only logged. The lookup converts backslashes to
    /// slashes, but the saved path keeps the original separators.
    /// </summary>
    IEnumerator WriteFile(Dictionary<string, AssetsInfo> assetInfoDic, string persistentDataPath, string streamingAssetsPath)
    {
        var enumerator = assetInfoDic.GetEnumerator();
        int totalCount = assetInfoDic.Count;
        int curCount = 0;
        Debuger.Log(assetInfoDic.Count);
        long readedSize = 0;
        currentFileLabel.text = LabelDescManager.GetStr("CheckAssets_UnzipAssets");
        while (enumerator.MoveNext())
        {
            string path = enumerator.Current.Key;

            Debuger.Log(path);

            byte[] bytes = GetStreamingAssets.GetAsset(streamingRootPath + path.Replace('\\', '/'), streamingAssetsPath);

            if (bytes != null && bytes.Length > 0)
            {
                string savedPath = tempAssetPath + path;
                FileInfo info = new FileInfo(savedPath);
                if (!info.Directory.Exists)
                {
                    info.Directory.Create();
                }
                File.WriteAllBytes(savedPath, bytes);

                readedSize += bytes.Length;
            }
            else
            {
                Debuger.LogError("fileNot found : " + streamingAssetsPath + "/" + path);
            }

            // Yields a frame only after more than 2 MiB since the last yield. For example, three 1
            // MiB files reach 3 MiB on the third, which updates progress, resets the count and
            // yields.
            if (readedSize > 2 * 1024 * 1024)
            {
                if (totalCount > 0)
                {
                    taskProcess.value = ((float)curCount) / totalCount;
                }
                else
                {
                    taskProcess.value = 0;
                }

                readedSize = 0;

                yield return null;
            }

            Debuger.Log("prepare local asset ! " + path);

            curCount++;
        }
    }

    /// <summary>
    /// In download mode it returns the persisted manifest if present, otherwise a fresh package
    /// read. Otherwise it decodes the persisted file as UTF-8 or falls back to the packageAsset
    /// field, which Start has already filled.
    /// </summary>
    string GetLocalAsset()
    {
        string infoPath = string.Empty;

        string persistentDataPath = ResourcesPath.persistentDataPath;
        infoPath = persistentDataPath + "/AssetsInfo.txt";
        Debuger.Log(infoPath);
        bool fileExist = File.Exists(infoPath);

        string result = string.Empty;

        if (Config.Instance.assetDownMode)
        {
            if (!fileExist)
            {
                Debuger.Log(" 文件不存在 从包内读取 ！");
                return ReadPackageAsset();
            }
            else
            {
                Debuger.Log("文件存在，直接读取");
                return File.ReadAllText(infoPath);
            }
        }
        else
        {
            if (fileExist)
            {
                byte[] reader = File.ReadAllBytes(infoPath);
                result = Encoding.UTF8.GetString(reader);

                return result;
            }
            else
            {
                return packageAsset;
            }
        }
    }

    /// <summary>
    /// Reads the manifest shipped under HotFixAssets in streaming assets. If it is missing or
    /// empty, it returns a one-line text with no version-code line and no asset entries.
    /// </summary>
    private string ReadPackageAsset()
    {
        string infoPath = "AssetsInfo";
        infoPath = "Android/" + infoPath;

        byte[] allPackageText = GetStreamingAssets.GetAsset("HotFixAssets/AssetsInfo.txt", string.Empty);

        if (allPackageText != null && allPackageText.Length > 0)
        {
            string text = Encoding.UTF8.GetString(allPackageText);

            return text;
        }
        else
        {
            Debuger.Log("未找到版本存储文件！");
            return "1.0.0";
        }
    }

    /// <summary>
    /// A result value of "0" means an update is available. Any request error, empty reply or parse
    /// exception skips the update and goes to OnLoadComplate. The WWW is disposed on every path.
    /// </summary>
    private IEnumerator GetUpdateUrl(string url)
    {
        Debuger.Log("get update url from : " + url);
        WWW www = new WWW(url);
        yield return www;

        if (string.IsNullOrEmpty(www.error))
        {
            string result = www.text;
            Debuger.Log(result);

            if (string.IsNullOrEmpty(result))
            {
                OnLoadComplate();
            }
            else
            {
                try
                {
                    JsonData jd = JsonMapper.ToObject(result);
                    bool isNeedUpdate = jd["result"].ToString().CompareTo("0") == 0;
                    if(isNeedUpdate)
                    {
                        string serverVersion = jd["version"].ToString();

                        newVersionLabel.text = string.Empty;
           
                        string updateUrl = jd["updateUrl"].ToString();
                        string md5 = jd["md5"].ToString();
                        int size = int.Parse(jd["fileSize"].ToString());
                        int versionCode = int.Parse(jd["versionCode"].ToString());

                        bool isForceUpdate = false;
                        try
                        {
                            // Accepts either the string "1" or a JSON boolean; anything that
                            // throws counts as not forced.
                            isForceUpdate = jd["isForceUpdate"].ToString() == "1" || (bool)jd["isForceUpdate"];
                        }
                        catch
                        {
                            isForceUpdate = false;
                        }

                        // On LAN reachability or the TW SDK platforms the download starts at once.
                        // Otherwise the user sees the size and can confirm the download or quit
                        // the application.
                        if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork
                            || Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumTW || Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumTW_CL)
                        {
                            StartCoroutine(DownloadUpdatePackage(updateUrl, size, serverVersion, md5, versionCode, isForceUpdate));
                        }
                        else
                        {
                            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("CheckAssets_NeedDownDataTips"), GHTool.ShowBytesInShortString(size)),
                                     () => { StartCoroutine(DownloadUpdatePackage(updateUrl, size, serverVersion, md5, versionCode, isForceUpdate)); }, Application.Quit);
                        }
                    }
                    else
                    {
                        OnLoadComplate();
                    }
                }
                catch (Exception ex)
                {
                    Debuger.LogError("return error " + ex.ToString());

                    OnLoadComplate();
                }
            }
        }
        else
        {
            Debuger.Log("error : " + www.error);
            OnLoadComplate();
        }

        www.Dispose();
    }

    /// <summary>
    /// Decides whether tmp.zip must be fetched. A file that already matches the expected MD5 is
    /// reused. A mismatched file is kept as a partial download only if the md5 file recorded the
    /// same target hash; otherwise it is deleted. For example, an interrupted download for hash H
    /// leaves md5 holding H, so the partial zip survives and DownLoad appends to it.
    /// </summary>
    bool CheckNeedReDownload(string tmpZipPath, string md5, string md5path)
    {
        bool isNeedReDownload = true;
        if (File.Exists(tmpZipPath))
        {
            if (Md5.GetMD5HashFromFile(tmpZipPath).CompareTo(md5) == 0)
            {
                isNeedReDownload = false;
            }
            else
            {
                if (File.Exists(md5path))
                {
                    string localMd5 = File.ReadAllText(md5path);
                    if (localMd5.CompareTo(md5) != 0)
                    {
                        File.Delete(tmpZipPath);
                    }
                }
                else
                {
                    File.Delete(tmpZipPath);
                }

                isNeedReDownload = true;
            }
        }

        // Always records the target hash, so the next call can tell whether a leftover partial
        // file belongs to this package.
        File.WriteAllText(md5path, md5);
        return isNeedReDownload;
    }

    /// <summary>
    /// Downloads when needed, then verifies length and MD5, unzips into tempAssetPath on a worker
    /// thread, updates the manifest and continues to the Login scene. Failures show ShowErrorTips,
    /// which offers a retry.
    /// </summary>
    IEnumerator DownloadUpdatePackage(string url, int totalSize, string version, string md5, int versionCode, bool isForceUpdate)
    {
        string tmpZipPath = ResourcesPath.temporaryCachePath + "/tmp.zip";
        totalDownSize = totalSize;
        downloadedSize = 0;
        isDownloadComplate = false;
        string md5path = ResourcesPath.temporaryCachePath + "/md5";

        Dictionary<string, AssetsInfo> oldAssetsInfoDic = new Dictionary<string, AssetsInfo>();

        taskProcess.value = 0;
        currentFileLabel.text = string.Empty;

        bool isNeedReDownload = CheckNeedReDownload(tmpZipPath, md5, md5path);

        if (isNeedReDownload)
        {
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                ShowErrorTips(LabelDescManager.GetStr("CheckAssets_CheckMD5"), url, totalSize, version, md5, versionCode, isForceUpdate);
                yield break;
            }

            HttpRequest(url, tmpZipPath);

            // Polls the flag set last by the DownLoad thread, updating progress from
            // downloadedSize each frame.
            while (!isDownloadComplate)
            {
                yield return null;
                taskProcess.value = Mathf.Clamp01(downloadedSize * 1f / totalDownSize);
                currentFileLabel.text = string.Format(LabelDescManager.GetStr("CheckAssets_Downloading"), GHTool.ShowBytesInShortString(downloadedSize), GHTool.ShowBytesInShortString(totalDownSize));
            }

            thread = null;

            if (downloadError != null)
            {
                Debug.LogError(downloadError.ToString());
                ShowErrorTips(LabelDescManager.GetStr("CheckAssets_CheckMD5"), url, totalSize, version, md5, versionCode, isForceUpdate);
                yield break;
            }

            // A short file restarts this coroutine, which resumes from the current length. For
            // example, expecting 10,000,000 bytes and stopping at 6,000,000 sends a range request
            // from byte 6,000,000. An oversized file is deleted and fetched from the start.
            if (downloadedSize < totalDownSize)
            {
                StopAllCoroutines();
                StartCoroutine(DownloadUpdatePackage(url, totalSize, version, md5, versionCode, isForceUpdate));
                yield break;
            }
            else if (downloadedSize > totalDownSize)
            {
                File.Delete(tmpZipPath);
                StopAllCoroutines();
                StartCoroutine(DownloadUpdatePackage(url, totalSize, version, md5, versionCode, isForceUpdate));
                yield break;
            }

            if (Md5.GetMD5HashFromFile(tmpZipPath).CompareTo(md5) != 0)
            {
                File.Delete(tmpZipPath);
                ShowErrorTips(LabelDescManager.GetStr("CheckAssets_Md5CheckError"), url, totalSize, version, md5, versionCode, isForceUpdate);
                yield break;
            }
        }

        DeCompressProcess process = new DeCompressProcess();

        string error = string.Empty;
        // Set to false for the duration of the unzip and set back to true only after it succeeds.
        LuaScriptMgr.isInMainThread = false;

        thread = new Thread(() =>
        {
            ZipHelper.UnZip(tmpZipPath, tempAssetPath, process, out error);
        });

        thread.Start();

        while (thread.IsAlive)
        {
            yield return null;
            currentFileLabel.text = LabelDescManager.GetStr("CheckAssets_UnzipAssets");

            if (process.outSize > 0)
            {
                taskProcess.value = Mathf.Clamp01((((float)process.inSize) / process.outSize));
            }
            else
            {
                taskProcess.value = 0;
            }
        }

        thread = null;

        if (!string.IsNullOrEmpty(error))
        {
            ShowErrorTips(LabelDescManager.GetStr("CheckAssets_UnZipError"), url, totalSize, version, md5, versionCode, isForceUpdate);
            yield break;
        }
        LuaScriptMgr.isInMainThread = true;
        if (!string.IsNullOrEmpty(error))
        {
            StopAllCoroutines();
            StartCoroutine(PrepareLocalAsset());
        }

        // Must be set before WriteFileMd5, which writes this field as the manifest's version code.
        this.versionCode = versionCode;
        WriteFileMd5(version);

        File.Delete(tmpZipPath);

        OnLoadComplate();
    }

    /// <summary>
    /// Does nothing unless the unzipped patch left diff.txt in tempAssetPath. Diff entries replace
    /// or add manifest entries by path, and the manifest is rewritten in the same
    /// header-then-entries format that ReadAssetsInfo and CheckUpdate parse.
    /// </summary>
    private void WriteFileMd5(string version)
    {
        //写入更新的文件md5

        if (File.Exists(tempAssetPath + "diff.txt"))
        {
            string diffText = File.ReadAllText(tempAssetPath + "diff.txt");
            Dictionary<string, AssetsInfo> infoDic = ReadAssetsInfo(diffText);
            var enumerator = infoDic.GetEnumerator();
            while (enumerator.MoveNext())
            {
                newFileInfoDic[enumerator.Current.Key] = enumerator.Current.Value;
            }

            StringBuilder content = new StringBuilder();
            content.AppendLine(version);
            content.AppendLine(versionCode.ToString());
            var enumer = newFileInfoDic.GetEnumerator();
            while (enumer.MoveNext())
            {
                content.AppendLine(enumer.Current.Value.GetString());
            }

            File.WriteAllText(loacalVersionInfoPath, content.ToString(), Encoding.UTF8);
        }
    }

    /// <summary>
    /// Confirm always retries the download from a fresh coroutine. Cancel quits when the update is
    /// forced; otherwise it continues without the update.
    /// </summary>
    private void ShowErrorTips(string info, string url, int totalSize, string version, string md5, int versionCode, bool isForceUpdate)
    {
        if (isForceUpdate)
        {
            GlobalModule.Instance.ShowTips(info, () =>
            {
                StopAllCoroutines();
                StartCoroutine(DownloadUpdatePackage(url, totalSize, version, md5, versionCode, isForceUpdate));
            }, Application.Quit);
        }
        else
        {
            GlobalModule.Instance.ShowTips(info, () =>
             {
                 StopAllCoroutines();
                 StartCoroutine(DownloadUpdatePackage(url, totalSize, version, md5, versionCode, isForceUpdate));
             }, OnLoadComplate);
        }
    }

    void DeleteOldBundle()
    {
        if (Directory.Exists(tempAssetPath))
        {
            Directory.Delete(tempAssetPath, true);
        }
    }

    /// <param name="url"> Web地址.</param>
    /// <param name="savedPath">本地路径.</param>
    private void HttpRequest(string url, string savedPath)
    {

        Debuger.Log(url);

        // Resets both flags before the thread starts, so the polling loop cannot see the result of
        // an earlier attempt.
        isDownloadComplate = false;
        downloadError = null;
        thread = new Thread(() => { DownLoad(url, savedPath); });
        thread.Start();
    }

    /// <summary>
    /// Runs on a worker thread. It opens an existing file for append and requests a byte range
    /// starting at its length, so downloads resume. It writes only on a 206 Partial Content reply;
    /// any other status writes nothing and leaves downloadedSize at the existing length for the
    /// caller's size check. Exceptions go to downloadError.
    /// </summary>
    private void DownLoad(string url, string savedPath)
    {
        string tempPath = url;

        FileStream fs = null;
        Stream rs = null;

        try
        {
            downloadError = null;
            if (File.Exists(savedPath))
            {
                fs = new FileStream(savedPath, FileMode.Append, FileAccess.Write, FileShare.None);
            }
            else
            {
                fs = new FileStream(savedPath, FileMode.Create);
            }

            // Reads in 5 KiB chunks; downloadedSize follows the file position after each write.
            byte[] bytes = new byte[5 * 1024];

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(tempPath);
            request.AddRange((int)fs.Length);
            downloadedSize = fs.Length;
            // A 30 second timeout for the response and a 400 second timeout for stream reads and
            // writes.
            request.Timeout = 30000;
            request.ReadWriteTimeout = 400 * 1000;
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Debug.LogError("stattusCode  " + response.StatusCode);
            if (response.StatusCode == HttpStatusCode.PartialContent)
            {
                rs = response.GetResponseStream();
                long totalBytes = response.ContentLength;

                int readSize = rs.Read(bytes, 0, bytes.Length);

                while (readSize > 0)
                {
                    fs.Write(bytes, 0, readSize);
                    readSize = rs.Read(bytes, 0, bytes.Length);
                    downloadedSize = fs.Position;
                }
            }
            Debug.Log(response.StatusDescription);
        }
        catch (Exception ex)
        {
            downloadError = ex;
        }

        // Streams are closed after the try block, so they are released on failure as well.
        if (rs != null)
        {
            rs.Close();
        }
        if (fs != null)
        {
            fs.Close();
        }

        // Set only after the error and size have been recorded, because the coroutine reads both
        // once it sees this flag.
        isDownloadComplate = true;
    }

    void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
    {
        downloadError = e.Error;
        Debug.Log(e.Error);
        Debuger.Log("client_DownloadFileCompleted");

        isDownloadComplate = true;

        client.Dispose();
        client = null;
    }

    void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
        Debuger.Log("received :" + e.BytesReceived + " total need received: " + e.TotalBytesToReceive);
        totalDownSize = e.TotalBytesToReceive;
        downloadedSize = e.BytesReceived;
    }

    /// <summary>
    /// Initialises Lua only in download mode, marks the global module as initialised, and starts
    /// loading the Login scene.
    /// </summary>
    void OnLoadComplate()
    {
        if (Config.Instance.assetDownMode)
        {
            LuaScriptMgr.Instance.Init();
        }

        GlobalModule.Instance.isInit = true;
        GlobalModule.Instance.SetNoBackUpPath();
        StartCoroutine(LoadLevel());

        Debuger.Log(" fileInfoDic " + Singleton<UserDataManager>.Instance.mAssetDataManager.fileInfoDic.Count);
    }

    /// <summary>
    /// In bundle mode it loads the scene/Login bundle with its dependencies and then unloads it
    /// before loading the scene asynchronously.
    /// </summary>
    private IEnumerator LoadLevel()
    {
        AssetBundleManager.Instance.DownloadCommonAsset();
        currentFileLabel.text = string.Empty;
        CustomBundle bundle = null;

        if (Config.Instance.assetDownMode && !Config.Instance.isLoadFromResources)
        {
            bundle = AssetBundleManager.Instance.GetAssetBundleWithDependens("scene/Login", false, false);
            if (bundle != null)
            {
                bundle.Unload();
            }
        }
        yield return null;
        GlobalModule.Instance.currentScene = "Login";

        UnityEngine.AsyncOperation async = Application.LoadLevelAsync("Login");
        while (!async.isDone)
        {
            yield return null;
            // Dividing by 0.9 makes the bar full when the async progress reaches 0.9, the point at
            // which Unity's loading progress stops before the scene is activated.
            taskProcess.value = async.progress / 0.9f;
        }
    }

    /// <summary>
    /// Parses one AssetsInfo per line; empty or null text gives an empty dictionary. A duplicate
    /// path keeps the first entry and logs the later one.
    /// </summary>
    private Dictionary<string, AssetsInfo> ReadAssetsInfo(string text)
    {
        Dictionary<string, AssetsInfo> dic = new Dictionary<string, AssetsInfo>();

        if (string.IsNullOrEmpty(text))
        {
            return dic;
        }

        CustomStringReader sr = new CustomStringReader(text);
        string lineStr = sr.ReadLine();
        while (lineStr != null)
        {
            AssetsInfo assetInfo = new AssetsInfo(lineStr);
            if (!dic.ContainsKey(assetInfo.assetPath))
            {
                dic.Add(assetInfo.assetPath, assetInfo);
            }
            else
            {
                Debuger.LogError("Key already exist in FileInfoDic! " + assetInfo.assetPath);
            }
            lineStr = sr.ReadLine();
        }
        return dic;
    }
}
