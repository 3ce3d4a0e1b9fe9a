using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using MELVIMEX.SolveZa;
namespace MELVIMEX.Scanner
{
		public class TP1100NA
		{
				#region "下载掌机文件"
				[DllImport("comdll.dll")]
				private static extern int GetHcFile(int nPort, int nBaudrate, string lpszHcFileName, string lpszSaveAs, int fPrompt);
				[DllImport("comdll.dll")]
				private static extern int SendFileToHc(int nPort, int nBaudrate, string lpszHcFileName, string lpszOpenFileName, int nAttrib, int fPrompt);
				[DllImport("comdll.dll")]
				private static extern int DelHcFile(int nPort, int nBaudrate, string lpszHcFileName, int fPrompt);

				/// <summary>
				/// 发送掌机文件
				/// </summary>
				/// <param name="filePath">文件路径</param>
				public static void SendFile(string filePath)
				{
						//判断文件是否存在
						if (!File.Exists(filePath))
						{
								MessageBox.Show("要发送的文件不存在", "错误");
								return;
						}
						// The collector-side name is always 产品信息.txt, whatever the local file is
						// called.
						int i = SendFileToHc(0, 0, "产品信息.txt", filePath, 0x10000, 1);
						if (i != 0)
						{
								MessageBox.Show("发送文件出错!", "错误");
								return;
						}
						MessageBox.Show("上传成功", "提示");
				}

				/// <summary>
				/// 接收文件 返回下载文件路径
				/// </summary>
				/// <param name="fileName">文件名称</param>
				public static string GetFile(string fileName)
				{
						//判断是否填写掌机文件名称
						if (fileName.Length == 0)
						{
								MessageBox.Show("未输入掌机文件名", "错误");
								return "";
						}
						string appPath = Application.StartupPath + "\\ScanFile\\";
						if (!Directory.Exists(appPath)) Directory.CreateDirectory(appPath);
						string filePath = appPath + fileName;
						//创建本地文件
						if (!File.Exists(filePath)) File.Create(filePath).Close();
						//接收文件
						int i = GetHcFile(0, 0, fileName, filePath, 1);
						if (i != 0)
						{
								MessageBox.Show("下载　" + fileName + "　出错", "错误");
								return "";
						}
						//备份文件
						string backPath = Application.StartupPath + "\\ScanFileBackup\\";
						if (!Directory.Exists(backPath)) Directory.CreateDirectory(backPath);
						// Colons (and the date's slashes) are replaced because Windows does not allow them in file names.
						// File.Copy throws if a backup of the same name already exists, which
						// happens when the same user downloads the same file twice within one
						// second.
						string fileBakName = Application.StartupPath + "\\ScanFileBackup\\" + fileName + "_" + UserInfo.UserName + "_" + DateTime.Now.ToString().Replace(":", "-").Replace("/", "-") + ".txt";
						File.Copy(filePath, fileBakName);

						//是否删除掌机上的文件　默认不删除
						if (MsgBox.ShowMsgYesNo("文件下载成功,是否从采集器中删除 " + fileName + " 文件?")
							== DialogResult.Yes)
						{
								// The device file is removed only after the local copy and backup
								// exist. DeleteFile shows its own success or error message.
								DeleteFile(fileName);
						}
					  return filePath;
				}
				/// <summary>
				///删除文件
				/// </summary>
				private static void DeleteFile(string fileName)
				{
						//判断是否填写掌机文件名称
						if (fileName.Length == 0)
						{
								MessageBox.Show("未输入掌机文件名", "错误");
								return;
						}
						int i = DelHcFile(0, 0, fileName, 1);
						if (i != 0)
						{
								MessageBox.Show("删除文件出错，错误代码[" + i + "]", "错误");
								return;
						}
						MessageBox.Show("删除成功", "提示");
				}
				#endregion

				#region "下载采集文件"

		 /// <summary>
		 /// 获取采集器上使用扫描枪扫描的条码对应关系
		 /// </summary>
		 /// <param name="dtSource">对应关系表</param>
				public static DataTable GetPackagingBarCodeRelationFromCollector(DataTable dtSource)
				 {
						 //获取采集器上数据文件包装采集.txt 
						 string fileRemotePath = "包装采集.txt";
						 // GetFile returns "" on every failure after showing its own message, so an
						 // empty result here means the download did not finish. GetFile already
						 // keeps one backup; the copy written below is a second one with the 包装采集_
						 // prefix.
						 string fileLocalPath = GetFile(fileRemotePath);
						 if (fileLocalPath == "") return null;
						  //获取备份文件路径
							  if (!Directory.Exists(Application.StartupPath + "\\ScanFileBackup"))
							  {
								Directory.CreateDirectory(Application.StartupPath + "\\ScanFileBackup");
							  }
							  string backPath = Application.StartupPath + "\\ScanFileBackup\\包装采集_"+UserInfo.UserName+"_";
							 
						 StreamReader sr=null;
						 StreamWriter sw=null;
						 string line=string.Empty;
						 string[] arrLine;
						 try
						 {
								 sr = new StreamReader(fileLocalPath, System.Text.Encoding.GetEncoding("gb2312"), false);
								  // The backup is written in gb2312, the same encoding used to
								  // read the file, so the Chinese text is copied unchanged.
								  sw = new StreamWriter(backPath+ DateTime.Now.ToString().Replace(":", "-").Replace("/", "-") + ".txt", false, 
													  System.Text.Encoding.GetEncoding("gb2312"));
								  while (!sr.EndOfStream)
								  {
										line = sr.ReadLine();
										arrLine = line.Split(',');
										if (arrLine.Length > 0)
										{
												 DataRow dr = dtSource.NewRow(); 
												 //判断当前列存放的 实码或单码 
												 if (arrLine[0].ToString().Trim().Equals("1"))
												 {
														 // A line with fewer than three fields throws here.
														 // The catch below then returns null, but rows
														 // already added to dtSource stay in the table.
														 dr["BarCodeValue"] = arrLine[1].ToString().Trim();
														 dr["RelBarCodeValue"] = arrLine[2].ToString().Trim();
												 }
												 else if (arrLine[0].ToString().Trim().Equals("2"))
												 {
														 dr["RelBarCodeValue"] = arrLine[1].ToString().Trim();
														 dr["BarCodeValue"] = arrLine[2].ToString().Trim();
												 }
												 dtSource.Rows.Add(dr);
										}
										// 此处增加备份文件
										sw.WriteLine(line);
								  }
								  // Both streams are also closed in the catch, so the file handles
								  // are released on both paths.
								  sw.Close();
								 sr.Close();
						 }
						 catch (Exception exp)
						 {
								 if(sw!=null)
									 sw.Close();
								 if (sr != null)
									 sr.Close();
								 MessageBox.Show(exp.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								 return null;
						 }
						 return dtSource;
				 }
				#endregion
}
}
