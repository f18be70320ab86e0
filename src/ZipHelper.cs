using System;
using System.IO;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using Debug = Debuger;
#if UNITY_5
using UnityEngine.Networking;
#endif
using UnityEngine.UI;
using Object = System.Object;
using LuaInterface;
/// <summary>
/// 压缩/解压缩功能类
/// </summary>
public partial class ZipHelper
{
	/// <summary>
	/// 使用默认等级压缩指定的数据。
	/// </summary>
	/// <param name="data">要压缩的数据。</param>
	public static byte[] Compress(byte[] data)
	{
		using (var memory = new MemoryStream())
		{
			var scrc = new Crc32();
			using (var stream = new ZipOutputStream(memory))
			{
				stream.IsStreamOwner = false;//即使调用了Close方法，也不会关闭memory
				stream.SetLevel(6);//设置压缩水平,0-9，9最高
				scrc.Update(data);
				var dev = new ZipEntry("0");
				dev.DateTime = System.DateTime.Now;
				dev.Size = data.Length;
				dev.Crc = scrc.Value;
				stream.PutNextEntry(dev);
				stream.Write(data, 0, data.Length);
			}
			return memory.ToArray();
		}
	}
	/// <summary>
	/// 解压缩指定的数据。
	/// </summary>
	/// <param name="data">数据。</param>
	public static byte[] DeCompress(byte[] data)
	{
		using (var memory = new MemoryStream(data))
		{
			using (var stream = new ZipInputStream(memory))
			{
				stream.GetNextEntry();
				var buffer = new byte[2048];
				using (var ret = new MemoryStream())
				{
					while (true)
					{
						var i = stream.Read(buffer, 0, buffer.Length);
						if (i <= 0)
							break;
						ret.Write(buffer, 0, i);
					}

					data = ret.ToArray();
				}

				return data;
			}
		}
	}
	/// <summary>
	/// 将指定的单个文件压缩到压缩包中。
	/// </summary>
	/// <param name="filename">文件的物理路径/文件名。</param>
	/// <param name="comment">说明。</param>
	/// <param name="password">密码。</param>
	public static void ZipFile(string filename, string comment, string password)
	{
		// 默认压缩级别，可以设置 0～9 注意：0～9压缩比要依次减小 9压缩比最小
		int compress = 9;
		// 压缩块大小
		int blockSize = 4096;
		// 压缩后的常规文件
		string zipName = filename + ".zip";
		using (ZipOutputStream outstream = new ZipOutputStream(File.Create(zipName)))
		{
			// 压缩设置
			outstream.SetLevel(compress);
			// 设置密码  可选项
			if (!string.IsNullOrEmpty(password))
				outstream.Password = password;
			// 读写长度
			long length = 0;
			// 内存缓冲区
			byte[] data = new byte[blockSize];
			using (System.IO.Stream fs = File.Open(filename, FileMode.Open))
			{
				// 对象初始化
				string path = Path.GetFileName(filename);
				ZipEntry entry = new ZipEntry(path);
				entry.DateTime = DateTime.Now;
				entry.Size = fs.Length;
				entry.Comment = comment;
				fs.Close();
				// 压缩对象初始化
				outstream.PutNextEntry(entry);
				// 获取压缩文件流
				using (System.IO.Stream origstream = File.Open(filename, FileMode.Open))
				{
					while ((length = origstream.Read(data, 0, blockSize)) > 0)
					{
						outstream.Write(data, 0, (int)length);
					}
				}
			}
		}
	}
	/// <summary>
	/// 将指定的单个文件压缩到压缩包中。
	/// </summary>
	/// <param name="path">物理存储路径。</param>
	/// <param name="filename">文件名（当前目录下的文件名）。</param>
	/// <param name="password">解压密码。</param>
	/// <param name="compress">压缩等级。</param>
	/// <param name="blockSize">块尺寸。</param>
	public static void ZipFile(string path, string filename, string password, int compress, int blockSize)
	{
		// 压缩后的常规文件
		string zipName = path + filename + ".zip";
		using (ZipOutputStream outstream = new ZipOutputStream(File.Create(zipName)))
		{
			// 压缩设置
			outstream.SetLevel(compress);
			// 设置密码
			if (!string.IsNullOrEmpty(password))
				outstream.Password = password;
			// 对象初始化
			ZipEntry entry = new ZipEntry(filename);
			entry.DateTime = DateTime.Now;
			entry.Size = new FileInfo(path + filename).Length;
			// 压缩对象初始化
			outstream.PutNextEntry(entry);
			// 读写长度
			long length = 0;
			// 内存缓冲区
			byte[] data = new byte[blockSize];
			// 获取压缩文件流
			using (Stream origstream = File.Open(path + filename, FileMode.Open))
			{
				while ((length = origstream.Read(data, 0, blockSize)) > 0)
				{
					//压缩数据
					outstream.Write(data, 0, (int)length);
				}
				origstream.Close();
			}

			outstream.Flush();
			outstream.Finish();
			outstream.Close();
		}
	}

	/// <summary>
	/// 将指定文件所在目录下的所有文件压缩到压缩包中。
	/// </summary>
	/// <param name="filename">文件的物理路径/文件名。</param>
	public static void ZipFileDirectory(string filename, string comment)
	{
		string dirpath = Path.GetDirectoryName(filename);
		string[] files = Directory.GetFiles(dirpath, "*", SearchOption.AllDirectories);
		// 默认压缩级别，可以设置 0～9 注意：0～9压缩比要依次减小 9压缩比最小
		int compress = 9;
		// 压缩块大小
		int blockSize = 4096;
		// 压缩后的常规文件
		string zipName = filename + ".zip";
		//判断是否有文件
		if (files == null || files.Length == 0)
		{
			return;
		}
		using (ZipOutputStream outstream = new ZipOutputStream(File.Create(zipName)))
		{
			// 压缩设置
			outstream.SetLevel(compress);
			// 读写长度
			long length = 0;
			// 内存缓冲区
			byte[] data = new byte[blockSize];
			foreach (string file in files)
			{
				if (file.Equals(filename))
					continue;
				// 对象初始化
				string path = Path.GetFileName(file);
				ZipEntry entry = new ZipEntry(path);
				entry.DateTime = DateTime.Now;
				entry.Size = File.ReadAllBytes(file).Length;
				entry.Comment = comment;
				// 压缩对象初始化
				outstream.PutNextEntry(entry);
				// 获取压缩文件流
				using (System.IO.Stream origstream = File.Open(file, FileMode.Open))
				{
					while ((length = origstream.Read(data, 0, blockSize)) > 0)
					{
						outstream.Write(data, 0, (int)length);
					}
				}
			}
		}
	}
	/// <summary>
	/// 压缩指定的文件列表
	/// </summary>
	/// <param name="files">文件列表（全路径）</param>
	/// <param name="filename">保存文件名</param>
	public static void ZipFiles(string[] files, string filename, string comment)
	{
		// 默认压缩级别，可以设置 0～9 注意：0～9压缩比要依次减小 9压缩比最小
		int compress = 9;
		// 压缩块大小
		int blockSize = 4096;
		//判断是否有文件
		if (files == null || files.Length == 0)
		{
			return;
		}
		using (ZipOutputStream outstream = new ZipOutputStream(File.Create(filename)))
		{
			// 压缩设置
			outstream.SetLevel(compress);
			// 读写长度
			long length = 0;
			// 内存缓冲区
			byte[] data = new byte[blockSize];
			foreach (string file in files)
			{
				if (file.Equals(filename))
					continue;
				string path = Path.GetFileName(file);
				path = path.Replace(Application.dataPath + "/", "");
				ZipEntry entry = new ZipEntry(path);
				entry.DateTime = DateTime.Now;
				entry.Size = File.ReadAllBytes(file).Length;
				entry.Comment = path;
				// 压缩对象初始化
				outstream.PutNextEntry(entry);
				// 获取压缩文件流
				using (System.IO.Stream origstream = File.Open(file, FileMode.Open))
				{
					while ((length = origstream.Read(data, 0, blockSize)) > 0)
					{
						outstream.Write(data, 0, (int)length);
					}
				}
			}
		}
	}
	/// <summary>
	/// 解压zip包
	/// </summary>
	public static string UnZip(string zipFile, string targetDir, DeCompressProcess process, out string outDir)
	{
		outDir = "";
		if (zipFile == null || targetDir == null)
		{
			Debug.LogError("file name error!!!");
			return "";
		}
		string fileFolder = Path.Combine(targetDir, DateTime.Now.ToString("yyyyMMddHHmmss"));
		if (Directory.Exists(fileFolder))
			Directory.Delete(fileFolder, true);
		Directory.CreateDirectory(fileFolder);
		using (ZipInputStream stream = new ZipInputStream(File.OpenRead(zipFile)))
		{
			UnZip(stream, fileFolder, process);
			stream.Close();
		}

		outDir = fileFolder;

		if (GameGLobalConfig.UnZipCallBack != null)
		{
			GameGLobalConfig.UnZipCallBack();
			GameGLobalConfig.UnZipCallBack = null;
		}

		return fileFolder;
	}

	/// <summary>
	/// 解压zip包
	/// </summary>
	public static string UnZip(byte[] data, string targetDir, DeCompressProcess process, out string outDir)
	{
		string fileFolder = Path.Combine(targetDir, DateTime.Now.ToString("yyyyMMddHHmmss"));
		if (Directory.Exists(fileFolder))
			Directory.Delete(fileFolder, true);
		Directory.CreateDirectory(fileFolder);
		using (ZipInputStream stream = new ZipInputStream(new MemoryStream(data)))
		{
			UnZip(stream, fileFolder, process);
			stream.Close();
		}

		outDir = fileFolder;

		if (GameGLobalConfig.UnZipCallBack != null)
		{
			GameGLobalConfig.UnZipCallBack();
			GameGLobalConfig.UnZipCallBack = null;
		}

		return fileFolder;
	}

	/// <summary>
	/// 解压包
	/// </summary>
	static void UnZip(ZipInputStream s, string targetDir, DeCompressProcess process)
	{
		ZipEntry theEntry = s.GetNextEntry();
		while (theEntry != null)
		{
			UnZipEntry(targetDir, theEntry, s, process);
			theEntry = s.GetNextEntry();
		}
	}

	/// <summary>
	/// 解压包中的条目
	/// </summary>
	static void UnZipEntry(string targetDir, ZipEntry theEntry, ZipInputStream s, DeCompressProcess process)
	{
		string directoryName = Path.GetDirectoryName(theEntry.Name);
		string fileName = Path.GetFileName(theEntry.Name);
		string directoryPath = targetDir;
		if (directoryName.Length > 0)
		{
			directoryPath = Path.Combine(targetDir, directoryName);
			if (!IsUnderDirectory(targetDir, directoryPath))
			{
				Debug.LogError("zip entry outside target dir: " + theEntry.Name);
				return;
			}
			if (!Directory.Exists(directoryPath))
				Directory.CreateDirectory(directoryPath);
		}
		if (fileName != String.Empty)
		{
			string filePath = Path.Combine(directoryPath, fileName);
			if (!IsUnderDirectory(targetDir, filePath))
			{
				Debug.LogError("zip entry outside target dir: " + theEntry.Name);
				return;
			}
			using (FileStream streamWriter = File.Create(filePath))
			{
				int size = 2048;
				byte[] data = new byte[2048];
				while (true)
				{
					size = s.Read(data, 0, data.Length);
					if (size > 0)
					{
						streamWriter.Write(data, 0, size);
						process.SetProgress(s.Position, theEntry.Size);
					}
					else
						break;
				}
				streamWriter.Close();
			}
		}
	}

	/// <summary>
	/// 判断路径是否位于指定目录之内
	/// </summary>
	private static bool IsUnderDirectory(string baseDir, string path)
	{
		char[] separators = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
		string root = Path.GetFullPath(baseDir).TrimEnd(separators) + Path.DirectorySeparatorChar;
		string full = Path.GetFullPath(path).TrimEnd(separators) + Path.DirectorySeparatorChar;
		return full.StartsWith(root, StringComparison.Ordinal);
	}
}
