/*
 * Stores the DownLoadDataManager type in a static field and has an empty constructor.
 */
using System;

public partial class DownLoadDataManagerWrap
{
	public DownLoadDataManagerWrap() {}
	/// <summary>
	/// Assigned once, when this class is first initialized.
	/// </summary>
	static System.Type classType = typeof(DownLoadDataManager);
}
