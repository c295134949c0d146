/*
 * Runs a short initial trial by writing a ticket file under local application data, with its start
 * time hidden in a 16-byte alternate data stream. IsInInitialTrialMode reads that stream back and
 * reports true only within 15 minutes of the stored time. A background timer repeats the check
 * each minute and disposes itself once the trial is over.
 */
using System;
using System.IO;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Util;

namespace HibernatingRhinos.Profiler.Client.Services
{
	public static class InitialTrialService
	{
		private const int InitialTrialTimeInMinutes = 15;
		/// <summary>
		/// Shared by every caller; null means no timer is running.
		/// </summary>
		private static System.Threading.Timer timer;
		public static void StartTrial(string fullNmae, string email, string company)
		{
			// Only the first ticket ever written starts the timer here; if a ticket already
			// exists, nothing happens.
			if (CreateTrialTicket(fullNmae, email, company))
			{
				StartTrialBackgroundTimer();
			}
		}

		public static void StartTrialBackgroundTimer()
		{
			if(timer != null)
				return;
			timer = new System.Threading.Timer(_ =>
			                             	{
			                                 	ValidateThatUserInTrialTime();
			                             	});
			// The first check runs after 10 seconds and later checks run every minute.
			timer.Change(TimeSpan.FromSeconds(10), TimeSpan.FromMinutes(1));
		}

		private static void ValidateThatUserInTrialTime()
		{
			if(IsInInitialTrialMode() == false)
			{
				timer.Dispose();
				timer = null;
			}
		}

		private static bool CreateTrialTicket(string fullNmae, string email, string company)
		{
			// Because an existing readable ticket blocks this, calling StartTrial again cannot
			// restart the trial clock.
			if (GetTrialTicket() != null)
			{
				return false;
			}

			long date = DateTime.Now.ToBinary();
			byte[] data = Guid.NewGuid().ToByteArray();
			// Bytes 0 to 7 stay random, and bytes 8 to 15 of the GUID are replaced by the 8-byte
			// DateTime.ToBinary value of the creation time.
			Array.Copy(BitConverter.GetBytes(date), 0, data, 8, 8);

			var trialFile = GetTrialTicketFilePath();
			// The visible file holds only the user's details; the timing data exists only in the
			// stream.
			File.WriteAllText(trialFile, string.Format("FullName={0}; Email={1}; Company={2};", fullNmae, email, company));
			AlternativeDataStreamFileUtil.Write(data, trialFile, "md5-signature");
			return true;
		}

		public static Guid? GetTrialTicket()
		{
			var trialFile = GetTrialTicketFilePath();

			try
			{
                // Any read failure, or stream data that is not 16 bytes long, makes this return
                // null.
                return new Guid(AlternativeDataStreamFileUtil.ReadBytes(trialFile, "md5-signature"));
			}
			catch (Exception)
			{
				return null;
			}
		}

		public static bool IsInInitialTrialMode()
		{
			var trialFile = GetTrialTicketFilePath();
			if (File.Exists(trialFile) == false)
			{
				return false;
			}

			var value = GetTrialTicket();
			if (value == null)
			{
				return false;
			}
			var bytes = value.Value.ToByteArray();

			var dateValue = BitConverter.ToInt64(bytes, 8);
			var date = DateTime.FromBinary(dateValue);

			if (date == DateTime.MinValue)
			{
				return false;
			}

			var timeSpan = DateTime.Now - date;
			// A negative elapsed time, with the clock set earlier than the ticket, also ends the
			// trial; a ticket made at 10:00 gives 16 minutes at 10:16, so the trial has ended.
			if (timeSpan.TotalMinutes > InitialTrialTimeInMinutes || timeSpan.TotalMinutes < 0)
			{
				return false;
			}

			return true;
		}

		private static string GetTrialTicketFilePath()
		{
			var commonAppDataDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			// This resolves to LocalApplicationData\<profile display name>\TrialTicket; the
			// directory is not created here.
			return Path.Combine(commonAppDataDir, Path.Combine(Profile.CurrentProfileDisplayName, "TrialTicket"));
		}
	}
}
