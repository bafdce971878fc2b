/*
 * Builds output file paths of the form ResultsPath/current year/tournament id/prefix plus round
 * plus ".txt", writes text into them, and reads back a classification file from its "Lp." header
 * onward. Both path builders trim surrounding whitespace and trailing slashes from the configured
 * root, so the "/" separators they add are not doubled. Files are written and read with code page
 * 1250.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
using Wspomagacz2.State;
using CommonLogic;

namespace Wspomagacz2.Logic
{
	public class FileLogic
	{
		public static string GetFileContentClassification(string path)
		{
			StringBuilder sbResult = new StringBuilder();
			// bStart latches on the first line whose trimmed text begins with "Lp.", so that line
			// and every line after it are kept. If no such line exists, the result is empty.
			bool bStart = false;
			using (StreamReader srFile = new StreamReader(path, Encoding.GetEncoding(1250))) {
				string line;
				while ((line = srFile.ReadLine()) != null) {
					if (line.Trim().StartsWith("Lp.") || bStart) {
						sbResult.AppendLine(line);
						bStart = true;
					}
				}
			}
			return sbResult.ToString();
		}

		public static string GetFileNameClassification(int tourId, int round)
		{
			string filePath = ConfigurationReaderWriter.GetAppSetting<string>("ResultsPath", ".").Trim().TrimEnd(new [] {'/'}).TrimEnd(new[] { '\\' });
			filePath += "/" + DateTime.Today.ToString("yyyy") + "/" + tourId;
			string filename = GetFullFileName(filePath, FILE_TYPE.CLASSIFICATION, round);
			return filename;
		}

		public static void SaveFile(int tourId, FILE_TYPE type, int round, string content)
		{
			string filePath = ConfigurationReaderWriter.GetAppSetting<string>("ResultsPath", ".").Trim().TrimEnd(new[] { '/' }).TrimEnd(new[] { '\\' });
			filePath += "/" + DateTime.Today.ToString("yyyy") + "/" + tourId;
			// Creates any missing year and tournament folders, so the write below can succeed on
			// the first save of a tournament.
			Directory.CreateDirectory(filePath);
			string filename = GetFullFileName(filePath, type, round);

			File.WriteAllText(filename, content, Encoding.GetEncoding(1250));
		}

		public static string GetFullFileName(string path, FILE_TYPE type, int round)
		{
			string filename = path + "/";
			if (type == FILE_TYPE.CLASSIFICATION)
				filename += "po";
			if (type == FILE_TYPE.RESULT)
				filename += "wyn";
			if (type == FILE_TYPE.DRAW)
				filename += "roz";
			// Example: CLASSIFICATION, round 3 and path "root/7" give "root/7/po3.txt". A type
			// that matches no branch gets no prefix, giving "root/7/3.txt".
			filename += round;
			filename += ".txt";
			return filename;
		}
	}
}
