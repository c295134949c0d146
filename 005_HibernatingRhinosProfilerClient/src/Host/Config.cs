/*
 * Builds a file URI for the Silverlight package in the application's base directory, and the path
 * of the Silverlight launcher executable under the folder that GetProgramFilesX86 returns.
 */
using System;
using System.IO;
using HibernatingRhinos.Profiler.Appender.Util;

namespace HibernatingRhinos.Profiler.Client.Host
{
    public static class Config
    {
        public const string AppId = "1234567890.nhprof";
        public const string XapFileName = @"HibernatingRhinos.Profiler.Client.SL.xap";

        public static string OriginUri
        {
            get { return "file:///" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, XapFileName); }
        }

        public static string SLLauncher
        {
            get { return Path.Combine(AssemblyFinder.GetProgramFilesX86(), @"Microsoft Silverlight\sllauncher.exe"); }
        }
    }
}
