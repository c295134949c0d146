/*
 * Runs a short initial trial tied to a ticket file under the local application data folder of the
 * current profile. StartTrial writes the user's details as the file's text, stores a 16-byte
 * ticket in a named alternate data stream of the same file, and starts a background timer. The
 * last eight bytes of the ticket carry the local start time. IsInInitialTrialMode reads that time
 * back and reports true only within 15 minutes of it, and the timer rechecks every minute and
 * disposes itself once that window has passed.
 */
using System;
using System.IO;
using System.Threading;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Util;

namespace HibernatingRhinos.Profiler.Client.Services
{
	internal static class InitialTrialService
	{
		public static void StartTrial(string fullNmae, string email, string company)
		{
			// A ticket that can already be read blocks a second trial, and in that case no timer
			// is started.
			if (!CreateTrialTicket(fullNmae, email, company)) return;

			StartTrialBackgroundTimer();
		} 

		public static void StartTrialBackgroundTimer()
		{
			// Only one static timer exists. Later calls do nothing until the trial ends and the
			// timer is cleared.
			if (timer != null)
				return;
			timer = new Timer(state => ValidateThatUserInTrialTime());
			// The first check runs after 10 seconds, then every minute.
			timer.Change(TimeSpan.FromSeconds(10), TimeSpan.FromMinutes(1));
		}

		private static void ValidateThatUserInTrialTime()
		{
			if (IsInInitialTrialMode() == false)
			{
				timer.Dispose();
				timer = null;
			}
		}

		private static bool CreateTrialTicket(string fullNmae, string email, string company)
		{
			if (GetTrialTicket() != null)
				return false;
			DateTime now = DateTime.Now;
			long date = now.ToBinary();

			Guid guid = Guid.NewGuid();
			byte[] ticketBytes = guid.ToByteArray();
			// Bytes 8 to 15 of the new GUID are replaced by DateTime.ToBinary of the local start
			// time, and the first eight bytes stay random.
			Array.Copy(BitConverter.GetBytes(date), 0, ticketBytes, 8, 8);
			string filePath = GetTrialTicketFilePath();
			File.WriteAllText(filePath, string.Format("FullName={0}; Email={1}; Company={2};", fullNmae, email, company));
			AlternativeDataStreamFileUtil.Write(ticketBytes, filePath, "md5-signature");
			return true;
		}

		private const int InitialTrialTimeInMinutes = 15;

		private static Timer timer;

		public static Guid? GetTrialTicket()
		{
			string filePath = GetTrialTicketFilePath();
			Guid guid;
			try
			{
				// new Guid(byte[]) needs exactly 16 bytes. A missing stream, a read failure or a
				// wrong length all end in null.
				guid = new Guid(AlternativeDataStreamFileUtil.ReadBytes(filePath, "md5-signature"));
			}
			catch (Exception)
			{
				return null;
			}

			return guid;
		}

		public static bool IsInInitialTrialMode()
		{
			string filePath = GetTrialTicketFilePath();
			if (File.Exists(filePath) == false)
				return false;

			Guid? ticket = GetTrialTicket();
			if (ticket == null)
				return false;
			Guid guid = ticket.Value;

			long date = BitConverter.ToInt64(guid.ToByteArray(), 8);
			DateTime dateTime = DateTime.FromBinary(date);
			if (dateTime == DateTime.MinValue)
				return false;
			TimeSpan timeFromStart = DateTime.Now - dateTime;
			// The window is 0 to 15 minutes. A ticket written at 10:00 is valid at 10:15 and
			// invalid at 10:16, and a start time in the future (clock moved back) is also
			// rejected.
			if (timeFromStart.TotalMinutes > InitialTrialTimeInMinutes || timeFromStart.TotalMinutes < 0)
				return false;
			return true;
		}

		private static string GetTrialTicketFilePath()
		{
			string myDocuments = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			return Path.Combine(myDocuments, Path.Combine(Profile.CurrentProfileDisplayName, "TrialTicket"));
		}
	}
}
