/*
 * Moves a file to a new path after creating the destination folder; an existing destination counts
 * as success and leaves the source in place, and any failure is logged and returned as false.
 */
using System;
using System.IO;

namespace MILELOR.V9VIP.DataUtility
{
	public class FileEx
	{
		public static bool FileMove(string sourceFilePath, string newFilePath)
		{
			bool blRes = false;

			try
			{
				//确定目录存在
				if (!System.IO.Directory.Exists(Path.GetDirectoryName(newFilePath)))
					System.IO.Directory.CreateDirectory(Path.GetDirectoryName(newFilePath));

				//如果存在目标文件直接返回成功
				if (File.Exists(newFilePath))
					return blRes = true;

				//如果目标文件不存在，源文件存在
				File.Move(sourceFilePath, newFilePath);
				blRes = true;
			}
			catch (Exception ex)
			{
				blRes = false;
				Log.Error(ex);
			}

			return blRes;
		}
	}
}
