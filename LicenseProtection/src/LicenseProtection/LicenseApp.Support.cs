using System;
using System.IO;
using System.Net;
using System.Text;
using System.Security.Cryptography;

namespace LicenseProtection
{
	public partial class LicenseApp
	{
		public LicenseApp()
		{
			// getbvs of the seller's unlock key, which is not kept with this code
			RCode = "203b3d5a46e32bf0c9e911a2f004d67a526cb5813ed32cdfb120b0d8994e6775";
			CompanyName = "LicenseProtection";
			ProductName = "HelpWriter";
			// the second trial file lies in another folder, so deleting one does not restart the trial
			string roaming = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), CompanyName);
			string local = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), CompanyName);
			Directory.CreateDirectory(roaming);
			Directory.CreateDirectory(local);
			LicenseFile = Path.Combine(roaming, ProductName + ".lic");
			TrialFile = Path.Combine(roaming, ProductName + ".trial");
			TrialFile2 = Path.Combine(local, ProductName + ".trial");
		}

		/// <summary>
		/// Digest of the string's UTF-8 bytes as lowercase hex
		/// </summary>
		private static string getHash(HashAlgorithm algorithm, string input)
		{
			byte[] data = algorithm.ComputeHash(Encoding.UTF8.GetBytes(input));

			return BitConverter.ToString(data).Replace("-", "").ToLowerInvariant();
		}

		public static string getMd5Hash(string input)
		{
			return getHash(MD5.Create(), input);
		}

		public static string getSha1Hash(string input)
		{
			return getHash(SHA1.Create(), input);
		}

		public static string getSha256(string input)
		{
			return getHash(SHA256.Create(), input);
		}

		public static string getSha384(string input)
		{
			return getHash(SHA384.Create(), input);
		}

		public static string getSha512(string input)
		{
			return getHash(SHA512.Create(), input);
		}

		/// <summary>
		/// The check value stored with the license, so that editing any of its lines is found
		/// </summary>
		private string ProduceKey(string EnteredKey, string User, string Email, string OrderId)
		{
			return getbvs(string.Join("\n", EnteredKey, User, Email, OrderId));
		}

		/// <summary>
		/// A license file cut short or blanked is cracked info: tell the user so
		/// </summary>
		/// <returns>true if all five stored lines are there</returns>
		private bool recheck(string key, string user, string email, string orderId, string processor)
		{
			if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(user) || string.IsNullOrEmpty(email)
				|| string.IsNullOrEmpty(orderId) || string.IsNullOrEmpty(processor))
			{
				crackmessage();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Asks the order server whether the order exists; it answers "yes", the e-mail and the processor, a line each
		/// </summary>
		private bool goonline(string OrderId, ref string Email, ref string Processor)
		{
			string[] answer;
			try
			{
				answer = new WebClient().DownloadString(CompanyUrl + "order?id=" + Uri.EscapeDataString(OrderId)).Split('\n');
			}
			catch (WebException)
			{
				return false;
			}
			if (answer.Length < 3 || answer[0].Trim() != "yes")
			{
				return false;
			}
			Email = answer[1].Trim();
			Processor = answer[2].Trim();
			return true;
		}
	}
}
