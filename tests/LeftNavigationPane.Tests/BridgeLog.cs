using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LeftNavigationPane.Tests
{
    /// <summary>
    /// Points the FeaturesBridge stand-in at a new log file and reads back what it received.
    /// </summary>
    public class BridgeLog
    {
        private readonly string _path = Path.GetTempFileName();

        public BridgeLog()
        {
            Environment.SetEnvironmentVariable("FEATURESBRIDGE_LOG", _path);
        }

        public string[] Lines
        {
            get { return File.ReadAllLines(_path); }
        }
    }
}
