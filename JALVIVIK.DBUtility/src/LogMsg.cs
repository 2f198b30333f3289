/*
 * Appends or overwrites plain-text log files under a log folder beside the application. One method
 * instead saves text either to a file the user picks in a save dialog or to a dated folder. Every
 * method is static and opens, writes and closes its own StreamWriter per call, so no handle or
 * state is kept between calls. Most methods share the same path steps: take only the file-name
 * part of log_file, create the folder if needed, ensure a trailing backslash, then join the name.
 * They differ in folder, line format and whether an existing file is kept, replaced or left alone.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.IO;

namespace JALVIVIK.DBUtility
{
	/// <summary>
	/// 日志记录类
	/// </summary>
	public class LogMsg
	{
		/// <summary>
		/// Base directory of the app domain with a log subfolder and a trailing backslash. It is
		/// computed once when the type is first used and shared by every method except
		/// WriteLogPath.
		/// </summary>
		private static readonly string StartupPath=AppDomain.CurrentDomain.SetupInformation.ApplicationBase+"\\log\\"; 

		public LogMsg()
		{
		}
		/// <summary>
		/// 写一般日志 
		/// </summary>
		/// <param name="Msg">"Msg"</param>
		/// <param name="log_file">"log_file"</param>
		public static   void WriteLog(string Msg,string log_file)
		{ 
			// Appends one timestamped line to StartupPath plus the name of log_file. log_file must
			// not be null. Only its name part is used, so "C:\x\err.txt" still writes into the log
			// folder as err.txt.
			string path = StartupPath;
			if(path==null || path=="") return; 
			string file = Path.GetFileName(log_file).Trim();
			if(file=="") {     return; }

			// The folder is created before the writer opens, since StreamWriter does not create
			// missing directories.
			if (!Directory.Exists(path))  {  Directory.CreateDirectory(path);  }
			if (! path.EndsWith(@"\")){  path+= @"\";  }
			path += file; 
			string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			//   检查     
			StreamWriter stwriter=null;
			// Both branches open in GB2312: an existing file is appended to and a new one is
			// created. A null or empty Msg still opens the file, so an empty file can appear.
			if ( File.Exists(path)){ stwriter = new StreamWriter(path,true,Encoding.GetEncoding("GB2312"));  }
			else                   { stwriter = new StreamWriter(path,false,Encoding.GetEncoding("GB2312"));}

			try{
				// Line format is a tab, the bracketed timestamp, a space, the message and CRLF.
				if(Msg!=null && Msg!="") stwriter.Write("\t[" + time + "] " + Msg + "\r\n");
			} 
			finally{     if (stwriter!=null){stwriter.Close();stwriter=null;}  }

		}
		/// <summary>
		/// 写日志  日志记录最后一次
		/// </summary>
		/// <param name="Msg">"Msg"</param>
		/// <param name="log_file">"log_file"</param>
		public static   void WriteLogFile(string Msg,string log_file)
		{ 
			// Same path rules as WriteLog, but it keeps only the latest message. Each call leaves
			// one line, or an empty file when Msg is null or empty.
			string path = StartupPath;
			if(path==null || path=="") return; 
			string file = Path.GetFileName(log_file).Trim();
			if(file=="") {     return; }

			if (!Directory.Exists(path))  {  Directory.CreateDirectory(path);  }
			if (! path.EndsWith(@"\")){  path+= @"\";  }
			path += file; 
			string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			//   检查     
			StreamWriter stwriter=null;
			if ( File.Exists(path))
			{
				// Deleting first and then opening without append both discard the old content, so
				// the file holds only this call's output.
				File.Delete(path);  
				stwriter = new StreamWriter(path,false,Encoding.GetEncoding("GB2312"));  
			}
			else
			{
				stwriter = new StreamWriter(path,false,Encoding.GetEncoding("GB2312"));
			}

			try{
				if(Msg!=null && Msg!="")
				{
					stwriter.Write("\t[" + time + "] " + Msg + "\r\n");
				} 
			} 
				finally{     if (stwriter!=null){stwriter.Close();stwriter=null;}  }

		}
		/// <summary>
		/// 写一般日志 
		/// </summary>
		/// <param name="Msg">"Msg"</param>
		/// <param name="log_file">"log_file"</param>
		public static   void WriteLogPath(string Msg,string log_file)
		{ 
			//去掉".log"作为文件夹名称
			string path = log_file.Substring(0, log_file.Length - 4);
			// Here log_file is a full path whose last four characters are dropped to form a
			// folder, so it needs at least four characters. "D:\logs\a.log" gives folder
			// "D:\logs\a" and file "D:\logs\a\a.log".
			if(path==null || path=="") return; 
			string file = Path.GetFileName(log_file).Trim();
			if(file=="") {     return; }

			if (!Directory.Exists(path))  {  Directory.CreateDirectory(path);  }
			if (! path.EndsWith(@"\")){  path+= @"\";  }
			path += file; 
			string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			//   检查     
			StreamWriter stwriter=null;
			// Appends inside that folder using the same line format as WriteLog.
			if ( File.Exists(path)){ stwriter = new StreamWriter(path,true,Encoding.GetEncoding("GB2312"));  }
			else                   { stwriter = new StreamWriter(path,false,Encoding.GetEncoding("GB2312"));  }

			try{
				if(Msg!=null && Msg!="") stwriter.Write("\t[" + time + "] " + Msg + "\r\n");
			} 
			finally{     if (stwriter!=null){stwriter.Close();stwriter=null;}  }

		}


		/// <summary>
		/// 写日志
		/// </summary>
		/// <param name="Msg">"Msg"</param>
		/// <param name="log_file">"log_file"</param>
		public static   void WriteText(string Msg,string log_file)
		{ 
			// Same folder and append rules as WriteLog, but the timestamp and a colon go on their
			// own line and Msg follows on the next.
			string path = StartupPath;
			if(path==null || path=="") return; 
			string file = Path.GetFileName(log_file).Trim();
			if(file=="") {     return; }

			if (!Directory.Exists(path))  {  Directory.CreateDirectory(path);  }
			if (! path.EndsWith(@"\")){  path+= @"\";  }
			path += file; 
			string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			//   检查     
			StreamWriter stwriter=null;
			if ( File.Exists(path))
			{
				stwriter = new StreamWriter(path,true,Encoding.GetEncoding("GB2312"));  
			}
			else
			{
				stwriter = new StreamWriter(path,false,Encoding.GetEncoding("GB2312"));
			}

			try{
				if(Msg!=null && Msg!="")
					stwriter.Write("\t[" + time + "] : \r\n" + Msg + "\r\n");
			} 
			finally{     if (stwriter!=null){stwriter.Close();stwriter=null;}  }

		}
		/// <summary>
		/// 写日志   (Insert语句)
		/// </summary>
		/// <param name="Msg">"Msg"</param>
		/// <param name="log_file">"log_file"</param>
		public static   void WriteInsert(string Msg,string log_file)
		{ 
			// Writes into a RecordLog subfolder of the log folder. It appends Msg verbatim with
			// only a CRLF and no timestamp, so each call adds one raw line.
			string path = StartupPath+ "\\RecordLog";
			if(path==null || path=="") return; 
			string file = Path.GetFileName(log_file).Trim();
			if(file=="") {     return; }

			if (!Directory.Exists(path))  {  Directory.CreateDirectory(path);  }
			if (! path.EndsWith(@"\")){  path+= @"\";  }
			path += file; 
			//   检查     
			StreamWriter stwriter=null;
			if ( File.Exists(path))
			{
				stwriter = new StreamWriter(path,true,Encoding.GetEncoding("GB2312"));  
			}
			else
			{
				stwriter = new StreamWriter(path,false,Encoding.GetEncoding("GB2312"));
			}

			try{
				if(Msg!=null && Msg!="")
					stwriter.Write(Msg + "\r\n");
			} 
			finally{     if (stwriter!=null){stwriter.Close();stwriter=null;}  }

		}
		/// <summary>
		/// 写日志   (Insert语句)
		/// </summary>
		/// <param name="Msg">"Msg"</param>
		/// <param name="log_file">"log_file"</param>
		public static   void WriteInsertData(string Msg,string log_file)
		{ 
			string path = StartupPath+ "\\RecordLog";
			if(path==null || path=="") return; 
			string file = Path.GetFileName(log_file).Trim();
			if(file=="") {     return; }

			if (!Directory.Exists(path))  {  Directory.CreateDirectory(path);  }
			if (! path.EndsWith(@"\")){  path+= @"\";  }
			path += file; 
			//   检查     
			StreamWriter stwriter=null;
			// Writes only when the file does not exist yet. The first call for a name creates it
			// with Msg; later calls leave stwriter null and write nothing.
			if (!File.Exists(path))
			{
				stwriter = new StreamWriter(path,false,Encoding.GetEncoding("GB2312"));
			}

			try{
				if(Msg!=null && Msg!="" && stwriter!=null)
					stwriter.Write(Msg + "\r\n");
			} 
			finally{     if (stwriter!=null){stwriter.Close();stwriter=null;}  }

		}
		/// <summary>
		/// 写日志   (DELETE语句)
		/// </summary>
		/// <param name="Msg">"Msg"</param>
		/// <param name="log_file">"log_file"</param>
		public static   void WriteDel(string Msg,string log_file)
		{ 
			// Same as WriteInsert, except the file goes directly in the log folder rather than in
			// RecordLog.
			string path = StartupPath;
			if(path==null || path=="") return; 
			string file = Path.GetFileName(log_file).Trim();
			if(file=="") {     return; }

			if (!Directory.Exists(path))  {  Directory.CreateDirectory(path);  }
			if (! path.EndsWith(@"\")){  path+= @"\";  }
			path += file; 
			//   检查     
			StreamWriter stwriter=null;
			if ( File.Exists(path))
			{
				stwriter = new StreamWriter(path,true,Encoding.GetEncoding("GB2312"));  
			}
			else
			{
				stwriter = new StreamWriter(path,false,Encoding.GetEncoding("GB2312"));
			}

			try{
				if(Msg!=null && Msg!="")
					stwriter.Write(Msg + "\r\n");
			} 
			finally{     if (stwriter!=null){stwriter.Close();stwriter=null;}  }

		}
		/// <summary>
		/// 写日志
		/// </summary>
		/// <param name="OperationType">"OperationType"</param>
		/// <param name="nTitle">"nTitle"</param>
		/// <param name="nFileName">"nFileName"</param>
		/// <param name="nInfo">"nInfo"</param>
		public static   int WriteLog(int OperationType,string nTitle, string nFileName, string nInfo) 
		{
			// Returns 0 when nothing is written (dialog cancelled), 1 on success, and 2 if opening
			// or writing throws.
			int oReturnInt = 0;
			String strPath = null;
			switch (OperationType)
			{
				// Type 0 asks the user for a .txt target through a Windows Forms save dialog and
				// blocks until the dialog closes.
				case 0:
					SaveFileDialog SaveExcel = new SaveFileDialog();
					SaveExcel.Title = nTitle;
					SaveExcel.FileName = nFileName;
					SaveExcel.Filter = "文本文件(*.txt)|*.txt";
					if(SaveExcel.ShowDialog() == DialogResult.OK)
					{
						strPath = SaveExcel.FileName;
					}

					break;
				// Any other type writes to StartupPath\RecordLog\<yyyy-MM-dd>\nFileName.txt,
				// creating the per-day folder as needed.
				default:
					strPath = StartupPath + "RecordLog\\" + System.DateTime.Now.ToString("yyyy-MM-dd") + "\\";
					if(strPath==null || strPath=="")return 0;
					if (!Directory.Exists(strPath))  
					{  
						Directory.CreateDirectory(strPath);
					}
					if (!strPath.EndsWith(@"\"))
					{  
						strPath += @"\";
					}
					strPath = strPath + nFileName + ".txt";
					break;
			}

			if (strPath != null){
				System.IO.FileStream MyFileStream ;
				System.IO.StreamWriter MyFileStreamWriter;
				try
				{
					// FileMode.Create truncates an existing file, so a second call with the same
					// name replaces the earlier content. No encoding is given here, so the
					// StreamWriter default UTF-8 is used rather than GB2312.
					MyFileStream = new System.IO.FileStream(strPath, FileMode.Create);

					MyFileStreamWriter = new System.IO.StreamWriter(MyFileStream);
					MyFileStreamWriter.WriteLine(nInfo);
					MyFileStreamWriter.Close();

					MyFileStream.Close();
					oReturnInt = 1;

				}
				catch(System.Exception)
				{
					oReturnInt = 2;
				}
			}
			
			return oReturnInt;
		}
	}
}
