/*
 * Holds progress counters shown while large data tables download.
 */
using UnityEngine;

//存储下载大表时，显示的相关数据
public class LoadDataProcess
{
    public string curTable = "";
    public long curSize;
    public long readedSize;
    public long totalSize;
}
