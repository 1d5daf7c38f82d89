/*
 * Keeps local game resources in step with a server resource list: it reads the list, compares
 * entries against local files on worker threads, then downloads what differs through Unity
 * coroutines and writes MD5-verified bytes to disk. ResourceCheck parses the list into
 * m_updateResMap and sorts entries into a senior list (resLevel not 0) and a normal list (resLevel
 * 0), handing files that already exist to CompareThread workers for hashing. Update polls the
 * shared counters and flags every frame, so progress and completion callbacks run on the main
 * thread. ResourceDownload is meant to follow a finished compare: it fetches all senior files
 * first and writes them only after every one verifies, then fetches normal files up to a package
 * id. Side paths fetch an LZMA-packed resource list, single missing files on demand, and a retry
 * pass over normal files that failed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using KEngine;

/// <summary>
/// A MonoBehaviour so that Update can poll progress and StartCoroutine can drive the downloads;
/// both need the component to be active.
/// </summary>
public class ResourceUpdater : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// totalSize and curSize carry progress or counts; exData carries extra detail, such as the
    /// JSON summary on download success or the resource path on a missing-file success.
    /// </summary>
    public delegate void WebCallBack(int totalSize, int curSize, string exData = "");

    /// <summary>
    /// Both paths are read from ResourceManager once, when the component is created, and are used
    /// as plain string prefixes.
    /// </summary>
    private string extendedPath = ResourceManager.GetInstance().extendedPath;
    private string dllPath = ResourceManager.GetInstance().dllPath;
    
	/// <summary>
	/// Parallel arrays: mirror i in m_downloadUrlList is logged and resolved through domain i in
	/// m_domainList.
	/// </summary>
	private string[] m_downloadUrlList; 
    private string[] m_domainList;
	/// <summary>
	/// Cached length of the mirror list, used by SetDownloadUrl and recordUpdateLogHead.
	/// </summary>
	private int m_downloadUrlListLen;        
	/// <summary>
	/// Attempt limits per file for senior and normal downloads; a value of 1 means a single failed
	/// attempt ends that file.
	/// </summary>
	private int m_seniorResRetryTimes = 1;
	private int m_normalResRetryTimes = 1;
	
	/// <summary>
	/// Per-file download state; downloadTimes starts at 0 and is raised before each request, so the
	/// first attempt uses mirror 0.
	/// </summary>
	public class DownloadResourceInfo		
    {        
        public string url;
        public string domain;
		public int downloadTimes;
		public UnityEngine.Networking.UnityWebRequest request;
        public byte[] data; 
    }
    /// <summary>
    /// Used only by the single-file paths (resource list and missing files), which carry their own
    /// callbacks and attempt limit.
    /// </summary>
    public class SingleResourceInfo
    {        		
		public WebCallBack onDownloadSuccessCallBack;
		public WebCallBack onDownloadFailCallBack;
		public int downloadRetryTimes = 1;
    }
    /// <summary>
    /// One line of the server list; resLevel 1 entries are saved under dllPath and every other
    /// entry under extendedPath.
    /// </summary>
    public class ResourceInfo		
    {        
        public string resPath;
        public string realResPath;
		public string resMD5;
		public ulong resSize;
		public int resLevel;
		public int resPackage;
		public bool iscompress;
		public bool isencode;
        public string zipResPath;
    	public DownloadResourceInfo downloadInfo;
    	public SingleResourceInfo singleInfo;
    }

    /// <summary>
    /// Guard the compare counter and the two lists that worker threads and ResourceCheck touch at
    /// the same time.
    /// </summary>
    private object m_haveCompareNumMutex = new object();
    private object m_compareResListMutex = new object();
    private object m_waitDownloadListMutex = new object();

    private WebCallBack m_onCompareCallBack;
	private WebCallBack m_onCompareSucceedCallBack;
	private WebCallBack m_onDownloadCallBack;
	private WebCallBack m_onDownloadFailCallBack;
    private WebCallBack m_onDownloadSucceedCallBack;

    /// <summary>
    /// Set to 2 by ResourceCheck when a resLevel 1 entry is newer than the engine version, raised
    /// from 0 to 1 when the compare leaves senior files, and reported as successType in the
    /// download success JSON.
    /// </summary>
    private int m_downloadSuccessType = 0;
    //0:无需更新因此不回调，1:资源下载完立即更新，2：强制更新
    private bool m_deleteLuaupdate = false;

    /// <summary>
    /// Start time in milliseconds, used only to log how long the compare took.
    /// </summary>
    private long m_beginCompareTime = 0;
    private int m_totalResourceNum = 0;
    private ulong m_totalDownloadSize = 0;
    /// <summary>
    /// Raised under m_haveCompareNumMutex by ResourceCheck and the workers; the m_last values
    /// remember what was last reported so callbacks fire only on change.
    /// </summary>
    private int m_haveCompareNum = 0;
    private int m_lastHaveCompareNum = 0;
    /// <summary>
    /// Bytes of files that finished; bytes of requests still in flight are added on top in
    /// CheckDownloadProgress.
    /// </summary>
    private ulong m_haveDownloadSize = 0;
    private ulong m_lastHaveDownloadSize = 0;

    private bool m_isStartCompare = false;
    private bool m_isStartDownload = false;

    private bool m_isStartResListDownload = false;                      //通过zip下载serverResList是否启动
    private bool m_isStartMissingDownload = false;                      //下载缺失文件是否启动
    private bool m_isStartFailDownload = false;                         //重新下载失败文件是否启动
    
    /// <summary>
    /// Written from worker threads and coroutines and read by Update to end the compare or the
    /// download.
    /// </summary>
    private bool m_isDoneOfCompare = false;
    private bool m_isDoneOfDownload = false;
    private bool m_isFailOfDownload = false;

    /// <summary>
    /// Entries whose local file exists and must be hashed; filled by ResourceCheck and drained by
    /// CompareThread.
    /// </summary>
    private Queue<ResourceInfo> m_compareResList;
    private System.Collections.Generic.List<ResourceInfo> m_downloadingList;                    //正在下载中的资源列表
    private System.Collections.Generic.List<ResourceInfo> m_waitSeniorDownloadResList;          //待下载的高等级配置文件资源
    private System.Collections.Generic.List<ResourceInfo> m_waitNormalDownloadResList;          //待下载的普通资源
    /// <summary>
    /// Mirrors m_waitMissingList so the same path is not queued twice while it waits.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, bool> m_waitMissingMap;               //待下载缺失资源的map列表
    private System.Collections.Generic.Queue<ResourceInfo> m_waitMissingList;                   //待下载缺失资源的队列
    /// <summary>
    /// Read by DownloadNormalResource to skip files that the missing-file path has already fetched.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, bool> m_missingSuccessMap;            //缺失资源下载成功的文件
    private System.Collections.Generic.List<ResourceInfo> m_downloadFailList = new System.Collections.Generic.List<ResourceInfo>();//主下载失败的资源列表
    /// <summary>
    /// Keyed by resPath; rebuilt by each ResourceCheck and read by the lookup methods and
    /// MissingResourceDownload.
    /// </summary>
    private Dictionary<string, ResourceInfo> m_updateResMap;                                    //服务器资源信息
    
    /// <summary>
    /// True from the start of ResourceCheck until Update sees the compare finished or
    /// StopCompareAndDownload runs.
    /// </summary>
    public bool isStartCompare
    {
        get
        {
            return m_isStartCompare;
        }
    }
    public bool isStartDownload
    {
        get
        {
            return m_isStartDownload;
        }
    }
    /// <summary>
    /// Runs on the main thread each frame, so all callbacks are raised there even though the
    /// compare counter moves on worker threads.
    /// </summary>
    void Update()
    {
        CheckCompareProgress();
        CheckDownloadProgress();
    }
	
    /// <summary>
    /// On completion, sorts senior files by resLevel and normal files by resPackage ascending; the
    /// normal order matters because ResourceDownload and DownloadNormalResource stop at the first
    /// entry whose resPackage exceeds toPackageId.
    /// </summary>
    void CheckCompareProgress()
    {
        if (!m_isStartCompare)
        {
            return;
        }
        if (m_isDoneOfCompare)
        {
            UnityEngine.Debug.Log("m_isDoneOfCompare, compareTime:" + (XLog.MillisecondNow() - m_beginCompareTime));
            m_isStartCompare = false;
            // Pending senior files make this an update of type 1, unless a newer engine-level
            // entry has already made it 2.
            if (m_waitSeniorDownloadResList.Count > 0)
            {
                m_waitSeniorDownloadResList = m_waitSeniorDownloadResList.OrderBy(s => s.resLevel).ToList();
                if(m_downloadSuccessType == 0)
                {
                    m_downloadSuccessType = 1;
                }
            }
            else
            {
                // With no senior file pending and no luaupdate.unity3d in the server list, the
                // local copy is removed right away.
                if(m_deleteLuaupdate)
                {
                    XFileTools.Delete(extendedPath + "luaupdate.unity3d");
                }
            }
            if (m_waitNormalDownloadResList.Count > 0)
            {
                // Example: packages 3,1,2,1 become 1,1,2,3; with toPackageId 2 the first three are
                // downloaded and the loop stops at 3.
                m_waitNormalDownloadResList = m_waitNormalDownloadResList.OrderBy(s => s.resPackage).ToList();
            }

			// Called without a null check, so ResourceCheck must be given a non-null success
			// callback.
			m_onCompareSucceedCallBack(m_totalResourceNum, m_totalResourceNum);   //成功后，更新界面到最后						
			return;
        }

        // Reads the shared counter once so the same value is compared, reported and stored.
        int haveCompareNum = m_haveCompareNum;

        if((m_lastHaveCompareNum != haveCompareNum) && (m_onCompareCallBack != null))                      //如果对比数量和上次不相同（有发生了变化)
        {            
            m_onCompareCallBack(m_totalResourceNum, haveCompareNum);                       //则回调一次进度
            m_lastHaveCompareNum = haveCompareNum;                                  //回调后，更新对比最新数量
        }
    }
    /// <summary>
    /// Progress equals finished bytes plus downloadedBytes of each in-flight request; for example
    /// 3000 finished and one request at 500 reports 3500.
    /// </summary>
    void CheckDownloadProgress()
    {
        if (!m_isStartDownload)
        {
            return;
        }
        
        ulong tempHaveDownloadSize = m_haveDownloadSize;
        
        for (int i = 0; i < this.m_downloadingList.Count;i ++ )
        {
            tempHaveDownloadSize += this.m_downloadingList[i].downloadInfo.request.downloadedBytes;
        }

        // Done is tested before fail; the success callback gets the update type and how many
        // normal files ended in m_downloadFailList.
        if (m_isDoneOfDownload)
        {
            m_isStartDownload = false;
            string failExData = "{\"successType\":"+m_downloadSuccessType+",\"failCount\":"+m_downloadFailList.Count+"}";
            // Sizes are passed as int, so byte totals above int.MaxValue do not fit in these
            // arguments.
            m_onDownloadSucceedCallBack((int)m_totalDownloadSize,(int)tempHaveDownloadSize,failExData);
            return;
        }
        // Only the senior coroutine sets the fail flag; normal files that run out of attempts are
        // listed instead.
        if (m_isFailOfDownload)
        {
            m_isStartDownload = false;
            m_onDownloadFailCallBack((int)m_totalDownloadSize, (int)tempHaveDownloadSize);
            return;
        }

        if ((tempHaveDownloadSize != m_lastHaveDownloadSize) && (m_onDownloadCallBack != null))                      //如果下载数量和上次不相同（有发生了变化)
        {
            m_onDownloadCallBack((int)m_totalDownloadSize, (int)tempHaveDownloadSize);                       //则回调一次进度
            m_lastHaveDownloadSize = tempHaveDownloadSize;                                  //回调后，更新最新下载数量
        }
    }
	
	/// <summary>
	/// Has to run before any download and before ResourceCheck with a non-empty MD5, since both
	/// index these arrays; domainList needs at least as many entries as downloadUrlList.
	/// </summary>
	public void SetDownloadUrlList(string[] downloadUrlList, string[] domainList)
	{
		m_downloadUrlList = downloadUrlList;
        m_domainList = domainList;
		m_downloadUrlListLen = m_downloadUrlList.Length;
	}       
    /// <summary>
    /// Rotates mirrors by attempt number: with 3 mirrors, attempts 1, 2, 3, 4 use indexes 0, 1, 2,
    /// 0; the expected MD5 goes into the v query value, so each content version has its own URL.
    /// </summary>
    public void SetDownloadUrl(DownloadResourceInfo downloadInfo, string realResPath, string resMD5)
    {
		int i = (downloadInfo.downloadTimes - 1) % m_downloadUrlListLen;
		downloadInfo.url = m_downloadUrlList[i] + realResPath + "?v=" + resMD5;
        downloadInfo.domain = m_domainList[i];
    }    
    //对比资源列表
    public void ResourceCheck(string resListPath, int threadNum, WebCallBack onCompareSucceedCallBack, WebCallBack onCompareCallBack, string resListMD5)
    {        
        if (m_isStartCompare)                             //已经开始对比，防止重入
		{
			return;
		}
        // The log header is written only when a list MD5 is given.
        if (resListMD5 != string.Empty)
        {
            recordUpdateLogHead(resListMD5);
        }
        m_onCompareSucceedCallBack = onCompareSucceedCallBack;
        m_onCompareCallBack = onCompareCallBack;
        //获取服务器资源列表
        m_updateResMap = new Dictionary<string, ResourceUpdater.ResourceInfo>();
        // The list file is read from extendedPath, where ResListDownload stores it.
        string serverResListPath = this.extendedPath + resListPath;

        StreamReader sr = File.OpenText(serverResListPath);
        string infoStr;
        while ((infoStr = sr.ReadLine()) != null)
        {
            // The separator is a plain string used as a regex pattern; it has no special
            // characters.
            string[] infoSplitArray = Regex.Split(infoStr, " : ");
            ResourceInfo ri = new ResourceInfo();
            ri.resPath = infoSplitArray[0];
            ri.realResPath = infoSplitArray[0];
            ri.resMD5 = infoSplitArray[1];
            ri.resSize = UInt64.Parse(infoSplitArray[2]);
            ri.resLevel = Int32.Parse(infoSplitArray[3]);
            ri.resPackage = Int32.Parse(infoSplitArray[4]);
            // Any nonzero value counts as true.
            ri.iscompress = int.Parse(infoSplitArray[5]) == 0 ? false : true;
            ri.isencode = int.Parse(infoSplitArray[6]) == 0 ? false : true;
            m_updateResMap.Add(ri.resPath, ri);
        }
        sr.Close();

        // Remembered so luaupdate.unity3d is deleted locally when the server list no longer
        // contains it.
        m_deleteLuaupdate = !m_updateResMap.ContainsKey("luaupdate.unity3d");
        m_totalResourceNum = m_updateResMap.Count;

        m_haveCompareNum = 0;
		m_lastHaveCompareNum = 0;
        m_isDoneOfCompare = false;

        m_compareResList = new Queue<ResourceInfo>();
        m_waitSeniorDownloadResList = new System.Collections.Generic.List<ResourceInfo>();
        m_waitNormalDownloadResList = new System.Collections.Generic.List<ResourceInfo>();        
        
        m_isStartCompare = true;
        m_beginCompareTime = XLog.MillisecondNow();
        // Workers start before the queue is filled; each sleeps 100 ms while the queue is empty,
        // so they wait until entries arrive.
        for (var i = 0; i < threadNum; i++)
        {
            System.Threading.Thread thread = new System.Threading.Thread(CompareThread);
            thread.Start();
        }
        
        foreach (ResourceInfo ri in m_updateResMap.Values)
        {
            // resLevel 1 entries are never hashed; they are downloaded only when resPackage is
            // above the engine version, and that makes the update type 2.
            if (ri.resLevel == 1)
            {
                if (ri.resPackage > GameManager.GetInstance().GetEngineVersion())
                {
                    lock (m_waitDownloadListMutex)
                    {
                        m_waitSeniorDownloadResList.Add(ri);
                        m_downloadSuccessType = 2;
                    }                    
                }
                
                lock(m_haveCompareNumMutex)
                {
                    m_haveCompareNum++;
                }
                continue;
            }

            // Existing files go to the workers for hashing; absent files need no hash and go
            // straight to a download list.
            if(ResourceManager.GetInstance().IsExistFile(ri.resPath) == true)
            {
                lock(m_compareResListMutex)
                {
                    m_compareResList.Enqueue(ri);
                }
            }
            else
            {
                lock(m_waitDownloadListMutex)
                {
                    if (ri.resLevel == 0)
                    {
                        m_waitNormalDownloadResList.Add(ri);
                    }
                    else
                    {
                        m_waitSeniorDownloadResList.Add(ri);
                    }
                }
                
                lock(m_haveCompareNumMutex)
                {
                    m_haveCompareNum++;
                }
            }
        }

        // Covers the case where no file was queued for hashing, for example an empty list or every
        // file absent, because then no worker would ever set the done flag.
        if(m_haveCompareNum == m_totalResourceNum)
        {
            m_isDoneOfCompare = true;
        }
    }
    /// <summary>
    /// Each worker loops until the compare is done, taking one entry under the queue lock and
    /// hashing it outside the lock so other workers can proceed.
    /// </summary>
    void CompareThread()
    {	
        ResourceInfo resInfo;
		while(true)
		{
            if(m_isDoneOfCompare)
            {
                break;
            }

            resInfo = null;

            lock(m_compareResListMutex)
            {
                if(m_compareResList.Count > 0)
                {
                    resInfo = m_compareResList.Dequeue();
                }
            }
            
            if(resInfo == null)
            {
                System.Threading.Thread.Sleep(100);
                continue;
            }
		
            string md5OfLocal = ResourceManager.GetInstance().GetFileMD5(resInfo.resPath);
            // A mismatching local file is queued for download by level, like an absent one.
            if(resInfo.resMD5 != md5OfLocal)
            {
                lock(m_waitDownloadListMutex)
                {
                    if (resInfo.resLevel == 0)
                    {
                        m_waitNormalDownloadResList.Add(resInfo);
                    }
                    else
                    {
                        m_waitSeniorDownloadResList.Add(resInfo);
                    }
                }
            }

            lock(m_haveCompareNumMutex)
            {
                m_haveCompareNum++;
            }
            
            // Whichever worker brings the counter up to the total sets done; the others see it on
            // their next pass, within about 100 ms.
            if(m_haveCompareNum == m_totalResourceNum)
            {
                m_isDoneOfCompare = true;
                break;
            }
        }
    }
    //下载资源
    public void ResourceDownload(int normalResRetryTimes, int seniorResRetryTimes, int toPackageId, WebCallBack onDownloadSucceedCallBack, WebCallBack onDownloadFailCallBack, WebCallBack onDownloadCallBack)
    {
        if (m_isStartDownload)
        {
            return;
        }
        m_onDownloadSucceedCallBack = onDownloadSucceedCallBack;
        m_onDownloadFailCallBack = onDownloadFailCallBack;
        m_onDownloadCallBack = onDownloadCallBack;
        m_normalResRetryTimes = normalResRetryTimes;
        m_seniorResRetryTimes = seniorResRetryTimes;
        m_haveDownloadSize = 0;
        m_lastHaveDownloadSize = 0;
        m_isDoneOfDownload = false;
        m_isFailOfDownload = false;
        
        this.m_totalDownloadSize = 0;
        foreach (ResourceInfo downloadRes in this.m_waitSeniorDownloadResList)
        {
            this.m_totalDownloadSize += downloadRes.resSize;
        }
        foreach (ResourceInfo downloadRes in this.m_waitNormalDownloadResList)
        {
            if (downloadRes.resPackage > toPackageId)
            {
                break;
            }
            this.m_totalDownloadSize += downloadRes.resSize;
        }
        
        this.recordUpdateLog("------ resource download begin, toPackageId:"+toPackageId+", totalDownloadSize:"+this.m_totalDownloadSize+"\n", true);

        // Read each frame by CheckDownloadProgress to count bytes of requests in flight.
        m_downloadingList = new System.Collections.Generic.List<ResourceInfo>();
        // The senior coroutine starts the normal one when it succeeds, so senior files always
        // finish first.
        StartCoroutine(DownloadSeniorResource(toPackageId));
        m_isStartDownload = true;
    }
    /// <summary>
    /// Downloads senior files one at a time and keeps their bytes in memory; nothing is written
    /// until all verify, and a file that uses up its attempts sets the fail flag and stops the
    /// whole run.
    /// </summary>
    private System.Collections.IEnumerator DownloadSeniorResource(int toPackageId)
    {
        System.Collections.Generic.List<ResourceInfo> waitSaveFileResList = new System.Collections.Generic.List<ResourceInfo>();
        ResourceInfo resInfo = null;
        UnityEngine.Networking.UnityWebRequest request = null;
        int listIdx = 0;
        // resInfo stays set after a failed attempt, so the same file is tried again on the next
        // mirror before listIdx moves on.
        while(this.m_waitSeniorDownloadResList.Count > listIdx || resInfo != null)
        {
            if(this.m_isDoneOfDownload || this.m_isFailOfDownload)
            {
                break;
            }
            
            if(resInfo == null)
            {
                resInfo = this.m_waitSeniorDownloadResList[listIdx];
                resInfo.downloadInfo = new DownloadResourceInfo();
                waitSaveFileResList.Add(resInfo);
            }

            resInfo.downloadInfo.downloadTimes ++;
            this.SetDownloadUrl(resInfo.downloadInfo, resInfo.realResPath, resInfo.resMD5);
            
            request = UnityEngine.Networking.UnityWebRequest.Get(resInfo.downloadInfo.url);
            resInfo.downloadInfo.request = request;
            this.m_downloadingList.Add(resInfo);
            yield return request.SendWebRequest();

            bool isNextFile = false;
            ulong downloadedBytes = 0;

            if (request.isHttpError || request.isNetworkError)
            {                
                this.recordUpdateLog(resInfo.resPath+", times:"+resInfo.downloadInfo.downloadTimes+", error:"+request.error+", ip:"+HttpClient.Instance.GetIpByDomainName(resInfo.downloadInfo.domain)+"\n");
            }
            else
            {                
                this.recordUpdateLog(resInfo.resPath+", times:"+resInfo.downloadInfo.downloadTimes+", respCode:"+request.responseCode+"\n");

                byte[] totalBody = request.downloadHandler.data;
                string totalBodyMD5 = XStringTools.ToMD5(totalBody);
                if (resInfo.resMD5 == totalBodyMD5)
                {
                    resInfo.downloadInfo.data = totalBody;
                    downloadedBytes = request.downloadedBytes;
                    isNextFile = true;
                    listIdx ++;
                }
                else
                {
                    this.recordUpdateLog("md5 failed, need:"+resInfo.resMD5+", got:"+totalBodyMD5+", ip:"+HttpClient.Instance.GetIpByDomainName(resInfo.downloadInfo.domain)+"\n");
                }
            }

            // A file fails when no bytes were credited and attempts reached the limit; with a
            // limit of 3, attempts 1 and 2 retry and a third failure ends the run.
            if (downloadedBytes == 0 && resInfo.downloadInfo.downloadTimes >= this.m_seniorResRetryTimes)
            {
                resInfo.downloadInfo.downloadTimes = 0;
                this.m_isFailOfDownload = true;
            }
            this.m_haveDownloadSize += downloadedBytes;
            this.m_downloadingList.Remove(resInfo);                  //资源下载完毕
            request.Dispose();
            if(isNextFile)
            {
                resInfo = null;
            }
        }

        // After a stop the loop also exits here without a fail flag, so files already verified are
        // still written and the normal coroutine starts, then ends at once.
        if (!this.m_isFailOfDownload)
        {            
            if (m_deleteLuaupdate)
            {
                XFileTools.Delete(extendedPath + "luaupdate.unity3d");
            }
            while (waitSaveFileResList.Count > 0)
            {
                resInfo = waitSaveFileResList[0];
                waitSaveFileResList.RemoveAt(0);
                // saveFile skips an entry whose data is still null, such as one cut off by a stop.
                this.saveFile(resInfo, resInfo.downloadInfo.data);
            }
            while (this.m_waitSeniorDownloadResList.Count > 0)
            {
                this.m_waitSeniorDownloadResList.RemoveAt(0);
            }
            StartCoroutine(DownloadNormalResource(toPackageId));
        }
    }
    /// <summary>
    /// Downloads normal files one at a time and saves each as soon as its MD5 matches; finishing, a
    /// stop or a package limit all end by setting the done flag that Update reports as success.
    /// </summary>
    private System.Collections.IEnumerator DownloadNormalResource(int toPackageId)
    {                
        ResourceInfo resInfo = null;
        UnityEngine.Networking.UnityWebRequest request = null;
        int listIdx = 0;

        while(this.m_waitNormalDownloadResList.Count > listIdx || resInfo != null)
        {
            if(this.m_isDoneOfDownload)
            {
                break;
            }
            // Waits frame by frame while the missing-file coroutine runs, so the two never
            // download at the same time.
            while (this.m_isStartMissingDownload)
            {
                yield return null;
            }
            if(resInfo == null)
            {
                resInfo = this.m_waitNormalDownloadResList[listIdx];
                if(resInfo.resPackage > toPackageId)
                {
                    break;
                }
                // A file already fetched by the missing-file path is dropped from the list without
                // a request.
                if(this.m_missingSuccessMap != null && this.m_missingSuccessMap.ContainsKey(resInfo.resPath))
                {
                    resInfo = null;
                    this.m_waitNormalDownloadResList.RemoveAt(listIdx);
                    continue;
                }
                resInfo.downloadInfo = new DownloadResourceInfo();
            }
            resInfo.downloadInfo.downloadTimes ++;
            this.SetDownloadUrl(resInfo.downloadInfo, resInfo.realResPath, resInfo.resMD5);
            request = UnityEngine.Networking.UnityWebRequest.Get(resInfo.downloadInfo.url);
            resInfo.downloadInfo.request = request;
            this.m_downloadingList.Add(resInfo);
            yield return request.SendWebRequest();

            bool isNextFile = false;
            ulong downloadedBytes = 0;
            if (request.isHttpError || request.isNetworkError)
            {
                this.recordUpdateLog(resInfo.resPath+", times:"+resInfo.downloadInfo.downloadTimes+", error:"+request.error+", ip:"+HttpClient.Instance.GetIpByDomainName(resInfo.downloadInfo.domain)+"\n");
            }
            else
            {   
                this.recordUpdateLog(resInfo.resPath+", times:"+resInfo.downloadInfo.downloadTimes+", respCode:"+request.responseCode+"\n");

                byte[] totalBody = request.downloadHandler.data;
                string totalBodyMD5 = XStringTools.ToMD5(totalBody);
                if (resInfo.resMD5 == totalBodyMD5)
                {
                    this.saveFile(resInfo, totalBody);
                    
                    
                    downloadedBytes = request.downloadedBytes;
                    isNextFile = true;
                    // Removing the saved entry shifts the next one into listIdx, so the index does
                    // not advance here.
                    this.m_waitNormalDownloadResList.RemoveAt(listIdx);
                }
                else
                {
                    this.recordUpdateLog("md5 failed, need:"+resInfo.resMD5+", got:"+totalBodyMD5+", ip:"+HttpClient.Instance.GetIpByDomainName(resInfo.downloadInfo.domain)+"\n");
                }
            }

            // When attempts run out, the entry moves to m_downloadFailList and listIdx steps past
            // it, since it stays in the list.
            if (downloadedBytes == 0 && resInfo.downloadInfo.downloadTimes >= this.m_normalResRetryTimes)
            {
                resInfo.downloadInfo.downloadTimes = 0;
                
                this.m_downloadFailList.Add(resInfo);
                isNextFile = true;
                listIdx ++;
            }
            this.m_haveDownloadSize += downloadedBytes;
            this.m_downloadingList.Remove(resInfo);
            request.Dispose();
            
            if(isNextFile)
            {
                resInfo = null;
            }
        }
        this.m_isDoneOfDownload = true;
    }

    //通过zip下载serverResList
    public void ResListDownload(string resPath, string md5, string zipResPath, int downloadRetryTimes, WebCallBack onDownloadSuccessCallBack, WebCallBack onDownloadFailCallBack)
    {
        if (m_isStartResListDownload)                             //已经开始下载，防止重入
		{
			return;
		}
        m_isStartResListDownload = true;

        if(!XFolderTools.Exists(this.extendedPath))
        {
            System.IO.Directory.CreateDirectory(this.extendedPath);
        }
        
        // Written before the first attempt, so SetDownloadUrlList must already have run.
        this.recordUpdateLogHead(md5);

        ResourceInfo resInfo = new ResourceInfo();
        resInfo.resPath = resPath;
        resInfo.realResPath = resPath;
        resInfo.resMD5 = md5;
        resInfo.zipResPath = zipResPath;
        resInfo.singleInfo = new SingleResourceInfo();
        resInfo.singleInfo.downloadRetryTimes = downloadRetryTimes;
        resInfo.singleInfo.onDownloadSuccessCallBack = onDownloadSuccessCallBack;
        resInfo.singleInfo.onDownloadFailCallBack = onDownloadFailCallBack;
        resInfo.downloadInfo = new DownloadResourceInfo();
        StartCoroutine(DownloadResListResource(resInfo));
    }
    /// <summary>
    /// Retries with the next mirror on each attempt, each request limited to 30 seconds, until the
    /// list verifies or attempts reach downloadRetryTimes.
    /// </summary>
    private System.Collections.IEnumerator DownloadResListResource(ResourceInfo resInfo)
    {        
        UnityEngine.Networking.UnityWebRequest request = null;
        while(true)
        {
            resInfo.downloadInfo.downloadTimes ++;
            this.SetDownloadUrl(resInfo.downloadInfo, resInfo.zipResPath, resInfo.resMD5);
            UnityEngine.Debug.Log("resInfo.downloadInfo.url:"+resInfo.downloadInfo.url);
            request = UnityEngine.Networking.UnityWebRequest.Get(resInfo.downloadInfo.url);
            request.timeout = 30;
            resInfo.downloadInfo.request = request;
            yield return request.SendWebRequest();

            bool isDone = false;
            ulong downloadedBytes = 0;
            string failExData = string.Empty;
            if (request.isHttpError || request.isNetworkError)
            {                
                string ip = HttpClient.Instance.GetIpByDomainName(resInfo.downloadInfo.domain);
                failExData = "{\"type\":1,\""+"msg\":\"respCode:"+request.responseCode+", error:"+request.error+", ip:"+ip+", url:"+resInfo.downloadInfo.url+"\"}";
                this.recordUpdateLog("server_res_list.data, times:"+resInfo.downloadInfo.downloadTimes+", respCode:"+request.responseCode+", error:"+request.error+", ip:"+ip+"\n");
            }
            else
            {                                
                this.recordUpdateLog("server_res_list.data, times:"+resInfo.downloadInfo.downloadTimes+", respCode:"+request.responseCode+"\n");

                byte[] lzmaBody = request.downloadHandler.data;
                byte[] totalBody;
                try
                {

                SevenZip.Compression.LZMA.Decoder decoder = new SevenZip.Compression.LZMA.Decoder(); 
                System.IO.MemoryStream inStream = new System.IO.MemoryStream(lzmaBody, 0, lzmaBody.Length);   
                System.IO.MemoryStream outStream = new System.IO.MemoryStream();   
                // The packed body starts with 5 bytes of LZMA properties and an 8-byte unpacked
                // length read with BitConverter, followed by the compressed stream.
                byte[] properties = new byte[5];   
                inStream.Read(properties, 0, 5);   
                byte[] fileLengthBytes = new byte[8];   
                inStream.Read(fileLengthBytes, 0, 8);
                long fileLength = BitConverter.ToInt64(fileLengthBytes, 0);   
                decoder.SetDecoderProperties(properties);  
                decoder.Code(inStream, outStream, inStream.Length, fileLength, null);                
                outStream.Flush();   
                inStream.Close();
                totalBody = outStream.ToArray();   
                outStream.Close();
                }
                catch (Exception)
                {
                    // A decode error leaves an empty body, which then goes through the same MD5
                    // check.
                    totalBody = new byte[0];
                }

                string totalBodyMD5 = XStringTools.ToMD5(totalBody);
                UnityEngine.Debug.Log("resInfo.resMD5:"+resInfo.resMD5+",fileMD5:"+totalBodyMD5);
                if(resInfo.resMD5 == totalBodyMD5)
                {
                    this.saveFile(resInfo, totalBody);
                    downloadedBytes = request.downloadedBytes;
                    resInfo.singleInfo.onDownloadSuccessCallBack((int)downloadedBytes, (int)downloadedBytes);
                    isDone = true;
                }
                else
                {
                    // The fail message holds only the first four characters of each hash, so both
                    // MD5 strings need at least four characters.
                    string successMD5 = resInfo.resMD5.Substring(0, 4);
                    string failMD5 = totalBodyMD5.Substring(0, 4);
                    string ip = HttpClient.Instance.GetIpByDomainName(resInfo.downloadInfo.domain);
                    failExData = "{\"type\":2,\""+"msg\":\"p:"+successMD5+", f:"+failMD5+", ip:"+ip+", url:"+resInfo.downloadInfo.url+"\"}";
                    this.recordUpdateLog("md5 failed, need:"+resInfo.resMD5+", got:"+totalBodyMD5+", ip:"+ip+"\n");
                }
            }
            // Type 1 in failExData marks a network or HTTP error and type 2 an MD5 mismatch; a
            // limit below 1 acts like 1, since one attempt already meets it.
            if (downloadedBytes == 0 && resInfo.downloadInfo.downloadTimes >= resInfo.singleInfo.downloadRetryTimes)
            {
                resInfo.singleInfo.onDownloadFailCallBack(0, 0, failExData);
                isDone = true;
            }
            request.Dispose();
            if (isDone)
            {
                break;
            }
        }
        // Cleared only when the coroutine ends, so a new request is ignored until then.
        m_isStartResListDownload = false;
    }

    //通过下载普通资源的机制，下载缺失文件
    public void MissingResourceDownload(string resPath, int downloadRetryTimes, WebCallBack onDownloadSuccessCallBack)
    {
        if (this.m_waitMissingMap == null)
        {
            this.m_waitMissingMap = new System.Collections.Generic.Dictionary<string, bool>();
            this.m_waitMissingList = new System.Collections.Generic.Queue<ResourceInfo>();
            this.m_missingSuccessMap = new System.Collections.Generic.Dictionary<string, bool>();
        }
        
        if (this.m_waitMissingMap.ContainsKey(resPath))
        {
            return;
        }
        
        ResourceInfo resInfo = null;        
        if(this.m_updateResMap != null)
        {
            this.m_updateResMap.TryGetValue(resPath, out resInfo);
        }
        
        if (resInfo == null)
        {
            return;
        }
        // Sets fields on the shared entry from m_updateResMap, the same object the normal list may
        // hold.
        resInfo.singleInfo = new SingleResourceInfo();
        resInfo.singleInfo.downloadRetryTimes = downloadRetryTimes;
        resInfo.singleInfo.onDownloadSuccessCallBack = onDownloadSuccessCallBack;
        this.m_waitMissingMap.Add(resPath, true);
        this.m_waitMissingList.Enqueue(resInfo);
        if (!this.m_isStartMissingDownload)
        {
            StartCoroutine(DownloadMissingResource());
            this.m_isStartMissingDownload = true;
        }
    }
    /// <summary>
    /// Drains the missing queue one file at a time; each path leaves the pending map when dequeued,
    /// so it can be requested again later, and files already on disk are skipped.
    /// </summary>
    private System.Collections.IEnumerator DownloadMissingResource()
    {
        ResourceInfo resInfo = null;
        UnityEngine.Networking.UnityWebRequest request = null;
        while (this.m_waitMissingList.Count > 0 || resInfo != null)
        {
            if(resInfo == null)
            {
                resInfo = this.m_waitMissingList.Dequeue();
                this.m_waitMissingMap.Remove(resInfo.resPath);
                if (ResourceManager.GetInstance().IsExistFile(resInfo.resPath))
                {
                    resInfo = null;
                    continue;
                }
                resInfo.downloadInfo = new DownloadResourceInfo();
            }
            
            resInfo.downloadInfo.downloadTimes ++;
            this.SetDownloadUrl(resInfo.downloadInfo, resInfo.realResPath, resInfo.resMD5);
            request = UnityEngine.Networking.UnityWebRequest.Get(resInfo.downloadInfo.url);
            resInfo.downloadInfo.request = request;
            yield return request.SendWebRequest();

            bool isDone = false;
            ulong downloadedBytes = 0;
            if (request.isHttpError || request.isNetworkError)
            {
            }
            else
            {
                byte[] totalBody = request.downloadHandler.data;
                string totalBodyMD5 = XStringTools.ToMD5(totalBody);

                if (resInfo.resMD5 == totalBodyMD5)
                {
                    this.saveFile(resInfo, totalBody);
                    downloadedBytes = request.downloadedBytes;
                    // exData carries the resource path so the caller can tell which file arrived.
                    resInfo.singleInfo.onDownloadSuccessCallBack((int)downloadedBytes, (int)downloadedBytes, resInfo.resPath);
                    this.m_missingSuccessMap.Add(resInfo.resPath, true);
                    isDone = true;
                }
            }
            // A file that uses up its attempts is dropped without a callback or a log entry.
            if (downloadedBytes == 0 && resInfo.downloadInfo.downloadTimes >= resInfo.singleInfo.downloadRetryTimes)
            {
                resInfo.downloadInfo.downloadTimes = 0;
                isDone = true;
            }
            request.Dispose();
            if (isDone)
            {
                resInfo = null;
            }
        }
        // Cleared before the flag drops, so the next request starts a new coroutine on an empty
        // queue.
        this.m_waitMissingList.Clear();
        this.m_isStartMissingDownload = false;
    }

    /// <summary>
    /// Does nothing while a retry pass runs or when no normal file failed.
    /// </summary>
    public void FailResourceDownload(WebCallBack onDownloadFinishCallBack)
    {
        if (this.m_isStartFailDownload)
        {
            return;
        }
        if (this.m_downloadFailList.Count == 0)
        {
            return;
        }
        StartCoroutine(DownloadFailResource(onDownloadFinishCallBack));
        this.m_isStartFailDownload = true;
    }
    /// <summary>
    /// Entries return to the end of the list while downloadTimes stays below m_normalResRetryTimes;
    /// downloadTimes was reset to 0 on failure, so with a limit of 2 each file gets two more
    /// attempts.
    /// </summary>
    private System.Collections.IEnumerator DownloadFailResource(WebCallBack onDownloadFinishCallBack)
    {
        ResourceInfo resInfo = null;
        UnityEngine.Networking.UnityWebRequest request = null;
        int totalCount = this.m_downloadFailList.Count;
        int haveDownloadCount = 0;
        while (this.m_downloadFailList.Count > 0)
        {
            resInfo = this.m_downloadFailList[0];
            this.m_downloadFailList.RemoveAt(0);
            resInfo.downloadInfo.downloadTimes ++;
            this.SetDownloadUrl(resInfo.downloadInfo, resInfo.realResPath, resInfo.resMD5);
            request = UnityEngine.Networking.UnityWebRequest.Get(resInfo.downloadInfo.url);
            resInfo.downloadInfo.request = request;
            yield return request.SendWebRequest();
            
            ulong downloadedBytes = 0;
            if (request.isHttpError || request.isNetworkError)
            {
            }
            else
            {
                byte[] totalBody = request.downloadHandler.data;
                string totalBodyMD5 = XStringTools.ToMD5(totalBody);

                if (resInfo.resMD5 == totalBodyMD5)
                {
                    this.saveFile(resInfo, totalBody);
                    downloadedBytes = request.downloadedBytes;
                    haveDownloadCount ++;
                }
            }
            if (downloadedBytes == 0 && resInfo.downloadInfo.downloadTimes < this.m_normalResRetryTimes)
            {
                this.m_downloadFailList.Add(resInfo);
            }
            request.Dispose();
        }
        this.m_isStartFailDownload = false;
        // Reports how many files the pass began with and how many were saved.
        onDownloadFinishCallBack(totalCount, haveDownloadCount);
    }

    /// <summary>
    /// The done flags make worker threads and both download coroutines leave their loops; the
    /// resource-list, missing-file and retry coroutines do not check these flags.
    /// </summary>
    public void StopCompareAndDownload()
    {
        m_isStartCompare = false;
        m_isDoneOfCompare = true;
        m_isStartDownload = false;
        m_isDoneOfDownload = true;
    }
    /// <summary>
    /// This lookup and the two after it return an empty string or 0 when no list is loaded or the
    /// path is not in it.
    /// </summary>
    public string GetRealPathInResList(string path)
    {
        if (this.m_updateResMap != null)
        {
            ResourceInfo resourceInfo = null;
            if (this.m_updateResMap.TryGetValue(path, out resourceInfo))
            {
                return resourceInfo.realResPath;
            }
        }
        return string.Empty;
    }
    public string GetFileMD5InResList(string path)
    {
        if (this.m_updateResMap != null)
        {
            ResourceInfo resourceInfo = null;
            if (this.m_updateResMap.TryGetValue(path, out resourceInfo))
            {
                return resourceInfo.resMD5;
            }
        }
        return string.Empty;
    }
    public ulong GetFileSizeInResList(string path)
    {
        if (this.m_updateResMap != null)
        {
            ResourceInfo resourceInfo = null;
            if (this.m_updateResMap.TryGetValue(path, out resourceInfo))
            {
                return resourceInfo.resSize;
            }
        }
        return 0;
    }
	/// <summary>
	/// Overwrites any existing file; a path that resolves outside its base folder is logged and not
	/// written.
	/// </summary>
	private void saveFile(ResourceInfo resInfo, byte[] data)
    {
        if (data == null)
        {
            return;
        }
        string basePath = this.extendedPath;
        if(resInfo.resLevel == 1)
        {
            basePath = this.dllPath;
        }
        string fullPath = basePath + resInfo.realResPath;
        if (!IsInsideFolder(basePath, fullPath))
        {
            UnityEngine.Debug.LogError("saveFile: path outside of folder, " + resInfo.realResPath);
            return;
        }
        // Only '/' is searched, so the parent folder is created from the last forward slash.
        int index = fullPath.LastIndexOf('/');
        if (index != -1)
        {            
            string path = fullPath.Substring(0, index);
            if(!XFolderTools.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
        }
        System.IO.File.WriteAllBytes(fullPath, data);
    }
    /// <summary>
    /// Ensures the root ends with a separator, so a base of /data/res does not accept /data/res2/x;
    /// the ordinal comparison is case-sensitive, and an empty base means the current directory.
    /// </summary>
    private static bool IsInsideFolder(string basePath, string fullPath)
    {
        string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
        if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
        {
            root += Path.DirectorySeparatorChar;
        }
        // GetFullPath resolves ".." segments first, so a realResPath such as ../x is rejected.
        return Path.GetFullPath(fullPath).StartsWith(root, StringComparison.Ordinal);
    }
    
    /// <summary>
    /// Fixed when the component is created, next to the downloaded resources.
    /// </summary>
    private string updateLogFile = ResourceManager.GetInstance().extendedPath + "updateLog.txt";
    /// <summary>
    /// Writes a blank-line and timestamp banner with the list MD5 and each mirror URL with its
    /// resolved IP.
    /// </summary>
    private void recordUpdateLogHead(string resListMD5)
    {
        string upateListStr = string.Empty;
        for(var i=0;i<m_downloadUrlListLen;i++)
        {
            upateListStr += "url:"+m_downloadUrlList[i]+ ", ip:" + HttpClient.Instance.GetIpByDomainName(this.m_domainList[i]) + "\n";
        }
        this.recordUpdateLog("\n\n##### "+System.DateTime.Now+" #####\nserverListMD5:"+resListMD5+"\n"+upateListStr, false);
    }
    /// <summary>
    /// Appends to the log, creating the file when absent; the folder must already exist.
    /// </summary>
    private void recordUpdateLog(string content, bool withTime=true)
    {
        if(withTime)
        {
            System.IO.File.AppendAllText(this.updateLogFile, System.DateTime.Now+" - "+content);
        }
        else
        {
            System.IO.File.AppendAllText(this.updateLogFile, content);
        }
    }
}
