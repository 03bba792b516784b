/*
 * Decides whether the host program may run, either because a license file holds a key that passes
 * verification or because a trial window has not ended. StartProgram tries isRegisteredNag first
 * and falls back to InTrial, which cross-checks two trial files that each hold an end-date line
 * followed by that line's getbvs digest. RegisterProduct and RegisterProductActivate write the
 * six-line license file that isRegistered and isRegisteredNag read back. The path fields and RCode
 * are read by every check, so they must hold values before any of these methods run.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace LicenseProtection
{
	public partial class LicenseApp{
	/*support routine*/
		private string HashedCode;
		/// <summary>
		/// Digest that an entered key's getbvs result must equal; every registration and license
		/// check compares against it.
		/// </summary>
		private string RCode;
		private string PublicKey;
		private string HashedProgramName;
		private string HashedCompanyName;
		private string CompanyName;
		private string ProductName;
		private string HashedKey;
		private string HashedSystemID;
		private string HashedProcessors;
		private string HashedProcessorType;
		private string HashedProcessorMask;
		private string HashedComputerName;
		/// <summary>
		/// Six lines in fixed order: entered key, user, email, order id, processor, generated key.
		/// </summary>
		private string LicenseFile;
		/// <summary>
		/// Two lines: trial end date as text, then getbvs of that exact text.
		/// </summary>
		private string TrialFile;
		/// <summary>
		/// Second copy of the trial end in the same two-line form, written by
		/// registrysetupforproduct and read by checkreg.
		/// </summary>
		private string TrialFile2;
		internal const string CompanyUrl="https://www.example.com/";

		/// <summary>
		/// Compare the MD5 hash of a string with a given hash
		/// </summary>
		/// <param name="input">Input string</param>
		/// <param name="hash">Hash to compare with</param>
		/// <returns>true if the hashes match</returns>
		public static bool verifyMd5Hash(string input,string hash)
		{
			string hashOfInput = getMd5Hash(input);

			// A zero result from string.Compare means equal; case matters, so the stored hash must
			// use the same letter case the helper produces.
			return (0 == string.Compare(hashOfInput, hash));
		}

		public static bool verifySha1Hash(string input,string hash)
		{
			string hashOfInput = getSha1Hash(input);

			return (0 == string.Compare(hashOfInput, hash));
		}

		public static string getbvs(string input)
		{
			// Hashes are applied innermost first, getMd5Hash on the input and getSha256 last, each
			// hashing the previous step's text output.
			return getSha256(getSha512(getMd5Hash(getSha1Hash(getSha384(getSha256(getSha512(getMd5Hash(input))))))));
		}

		public static bool verifybvs(string input,string hash)
		{
			string hashOfInput = getbvs(input);

			return (0 == string.Compare(hashOfInput, hash));
		}

		public static bool verifySha256Hash(string input,string hash)
		{
			string hashOfInput = getSha256(input);

			return (0 == string.Compare(hashOfInput, hash));
		}

		public static bool verifySha384Hash(string input,string hash)
		{
			string hashOfInput = getSha384(input);

			return (0 == string.Compare(hashOfInput, hash));
		}

		public static bool verifySha512Hash(string input,string hash)
		{
			string hashOfInput = getSha512(input);

			return (0 == string.Compare(hashOfInput, hash));
		}

	public bool InTrial(){
		System.DateTime Today = System.DateTime.Now;
		// A missing TrialFile is treated as a first run.
		if(File.Exists(TrialFile)==false){ //not find, first time
				// no file then we setup
			if(!registrysetupforproduct()){
				string s1;
				string s2;
				// The date is written with the current culture's ToString, and Parse later reads
				// it back with the same culture.
				s1=Today.AddDays(30.0).ToString();
				s2=getbvs(s1);
				StreamWriter sw=new StreamWriter(TrialFile,false);
				sw.WriteLine(s1);
				sw.WriteLine(s2);
				sw.Close();
				return true;
			}

		}else{
		// get trial time and then check to see if time is up
			string s1;
			string s2;

			StreamReader sr=new StreamReader(new FileStream(TrialFile,FileMode.Open,FileAccess.Read));
			s1=sr.ReadLine();
			s2=sr.ReadLine();
			sr.Close();

			// Parse throws if the first line is not a date, or is null because the file is empty.
			DateTime trialend=System.DateTime.Parse(s1);

			// All four must hold: the end is still ahead, the digest matches, TrialFile2 holds the
			// same date text, and the end is at most 30 days away. Example: a trial ending on day
			// 30, checked on day 10, passes because day 40 >= day 30; an end edited to day 90
			// fails that last test.
			if(trialend>Today && verifybvs(s1,s2) && checkreg(s1,s2) && Today.AddDays(30.0) >= trialend){
				return true;
			}else{
				return(false);
			}
		}

		// it went bad!
		return(false); // no trial
	}

	public bool checkreg(string et1,string ethash){
				// Without TrialFile2 the trial is rejected.
				if(File.Exists(TrialFile2)==false){ //not find, first time
					return false;
				}else{
					string s1;
					string s2;
					StreamReader sr=new StreamReader(new FileStream(TrialFile2,FileMode.Open,FileAccess.Read));
					s1=sr.ReadLine();
					s2=sr.ReadLine();
					sr.Close();
					// TrialFile2 must match its own digest before its date text is compared
					// exactly with et1.
					if(verifybvs(s1,s2)){
						return (s1.Equals(et1)==true);
					}else{
						return false;
					}
				}
	}

	/// <summary>
	/// Stores the license when the entered key is valid
	/// </summary>
	public void RegisterProduct(string EnteredKey,string User, string Email,string OrderId,string Processor){
	string RealKey;
	StreamWriter sw;
		// When the key's digest differs from RCode, nothing is written and the caller gets no
		// signal.
		if(verifybvs(EnteredKey,RCode)){ //really a valid key entered
			// Only the key, user, email and order id feed the generated key; the processor is
			// stored but not part of it.
			RealKey=ProduceKey(EnteredKey,User,Email,OrderId);
			sw=new StreamWriter(LicenseFile,false);
			sw.WriteLine(EnteredKey);
			sw.WriteLine(User);
			sw.WriteLine(Email);
			sw.WriteLine(OrderId);
			sw.WriteLine(Processor);
			sw.WriteLine(RealKey);
			sw.Close();
		}
	}

	/// <summary>
	/// Run stored key through check code and regenerate the key then compare the keys to verify it is real and not just edited
	/// </summary>
	/// <returns>true if valid</returns>
	public bool isRegistered(){
		string s1;
		string s2;
		string s3;
		string s4;
		string s5;
		string s6;
		string realproductkey;
		if(File.Exists(LicenseFile)==false){
			return false;
		}
		else{
			StreamReader sr=new StreamReader(new FileStream(LicenseFile,FileMode.Open,FileAccess.Read));
			s1=sr.ReadLine();
			s2=sr.ReadLine();
			s3=sr.ReadLine();
			s4=sr.ReadLine();
			s5=sr.ReadLine();
			s6=sr.ReadLine();
			sr.Close();
			// recheck sees the first five lines; failing it rejects the license before any key is
			// regenerated.
			if(recheck(s1,s2,s3,s4,s5)){
				realproductkey=ProduceKey(s1,s2,s3,s4);
			// Both the stored key against RCode and the regenerated key against line six must
			// pass.
			if(verifybvs(s1,RCode) && (realproductkey.Equals(s6))){
				return true;
			}else{
			return false;
			}
		}else{
		return false; // cracked info
		}
		}
	}

	public bool StartProgram(){
		// isRegisteredNag shows the nag form on failure, then the trial check decides whether the
		// program starts.
		if(isRegisteredNag()){
			return(true);
		}
		else{
			return(InTrial());
		}
	}



	/// <summary>
	/// Runs the same checks as isRegistered, but opens the nag form on each failing path.
	/// </summary>
	public bool isRegisteredNag(){
		string s1;
		string s2;
		string s3;
		string s4;
		string s5;
		string s6;
		nag newnag;
		string realproductkey;
		if(File.Exists(LicenseFile)==false){
			newnag=new nag();
			// Show is modeless, so false returns at once while the form stays open.
			newnag.Show();
			return false;
		}
		else{
			StreamReader sr=new StreamReader(new FileStream(LicenseFile,FileMode.Open,FileAccess.Read));
			s1=sr.ReadLine();
			s2=sr.ReadLine();
			s3=sr.ReadLine();
			s4=sr.ReadLine();
			s5=sr.ReadLine();
			s6=sr.ReadLine();
			sr.Close();
		if(recheck(s1,s2,s3,s4,s5)){
			realproductkey=ProduceKey(s1,s2,s3,s4);
		if(verifybvs(s1,RCode) && (realproductkey.Equals(s6))){
			return true;
		}else
		{
			newnag=new nag();
			newnag.Show();
			return false;
		}
		}else{
			newnag=new nag();
			newnag.Show();
			return false;
		}
		}
	}

	private void crackmessage(){

		// Opens the crackuser form modelessly.
		velrelix.crackuser lc=new velrelix.crackuser();

		lc.Show();
	}
	/// <summary>
	/// Creates a key directly under HKEY_CURRENT_USER named getbvs(CompanyName), plus a product
	/// subkey named getbvs(ProductName) holding placeholder registration values and the trial end.
	/// </summary>
	private void setupcompanyregistry()
	{
		//Trial dates
		DateTime today=System.DateTime.Now;
		DateTime trialend=today.AddDays(30.0);
		//registry
		RegistryKey OpenKey;
		RegistryKey SubKey;
		string s1;
		s1=CompanyName;
		RegistryKey rksoftware=Registry.CurrentUser.OpenSubKey("Software",true);

		OpenKey=Registry.CurrentUser.CreateSubKey(getbvs(s1));
		SubKey=OpenKey.CreateSubKey(getbvs(ProductName)); //add subkey product name
		SubKey.SetValue("Key","TrialKey");
		SubKey.SetValue("UserName","Tester");
		SubKey.SetValue("Runs","0");
		SubKey.SetValue("Email","unregistered@unregistered.com");
		SubKey.SetValue("Marking","Alias");
		SubKey.SetValue("Processor","None");
		SubKey.SetValue("OrderID","0000");
		SubKey.SetValue("RegKey","Not");

		// End and EndHash use the same text-plus-digest pairing as the trial files.
		SubKey.SetValue("End",trialend.ToString());
		SubKey.SetValue("EndHash",getbvs(trialend.ToString()));
		SubKey.SetValue("Build",PublicKey);

		rksoftware.Close();
		SubKey.Close();
		OpenKey.Close();
		}
		/// <summary>
		/// Writes the same values as setupcompanyregistry but opens the company key instead of
		/// creating it; OpenSubKey returns null when that key is absent, so the CreateSubKey call
		/// would then throw.
		/// </summary>
		private void setupproduct()
		{
		//Trial dates
		DateTime today=System.DateTime.Now;
		DateTime trialend=today.AddDays(30.0);

		//registry
		RegistryKey OpenKey;
		RegistryKey SubKey;

		RegistryKey rksoftware=Registry.CurrentUser.OpenSubKey("Software",true);
		OpenKey=Registry.CurrentUser.OpenSubKey(getbvs(CompanyName),true);
		SubKey=OpenKey.CreateSubKey(getbvs(ProductName));
		SubKey.SetValue("Key","TrialKey");
		SubKey.SetValue("UserName","Tester");
		SubKey.SetValue("Runs","0");
		SubKey.SetValue("Email","unregistered@unregistered.com");
		SubKey.SetValue("Marking","Alias");
		SubKey.SetValue("Processor","None");
		SubKey.SetValue("OrderID","0000");
		SubKey.SetValue("RegKey","Not");

		SubKey.SetValue("End",trialend.ToString());
		SubKey.SetValue("EndHash",getbvs(trialend.ToString()));
		SubKey.SetValue("Build",PublicKey);
		rksoftware.Close();
		SubKey.Close();
		OpenKey.Close();

		}

		/// <summary>
		/// Returns false when it has just created TrialFile2 (first run) and true when the file
		/// already exists.
		/// </summary>
		private bool registrysetupforproduct(){ //second system logic
		//Trial dates
		DateTime today=System.DateTime.Now;
		DateTime trialend=today.AddDays(30.0);
		string s1;
		string s2;
		if(File.Exists(TrialFile2)==false){ //not find, first time
			s1=trialend.ToString();
			s2=getbvs(s1);
			StreamWriter sw=new StreamWriter(TrialFile2,false);
			sw.WriteLine(s1);
			sw.WriteLine(s2);
			sw.Close();
			return false;
		}else{
			return true; // already inited
		}
		}
		/// <summary>
		/// Stores the license when the entered key is valid and the order is confirmed online
		/// </summary>
		private void RegisterProductActivate(string EnteredKey,string User, string Email,string OrderId,string Processor){
		string RealKey;
		StreamWriter sw;
		// Short-circuit evaluation means goonline runs only for a key that passes; it may replace
		// Email and Processor, and the replaced values are the ones hashed and stored.
		if(verifybvs(EnteredKey,RCode) && goonline(OrderId,ref Email,ref Processor)){ //really a valid key entered
		RealKey=ProduceKey(EnteredKey,User,Email,OrderId);
		sw=new StreamWriter(LicenseFile,false);
		sw.WriteLine(EnteredKey);
		sw.WriteLine(User);
		sw.WriteLine(Email);
		sw.WriteLine(OrderId);
		sw.WriteLine(Processor);
		sw.WriteLine(RealKey);
		sw.Close();
		}
	}

}
}
