// Stand-in for Test Studio, the host that runs tests: it creates the Manager, starts the IPV Database Tool
// stand-in (stubs/IPVDatabaseTool.xml) as the active application, seeds the run's values from the Name=Value
// pairs and runs each named test's coded steps in turn on that one run.

using System;
using System.Collections.Generic;
using System.IO;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design;

namespace RunTest
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            return Run(args, Console.Out);
        }

        /// <summary>Runs "Test" (all its coded steps) or "Test.CodedStep" for each name given; returns the exit code.</summary>
        public static int Run(string[] args, TextWriter output)
        {
            var values = new Dictionary<string, object>();
            var tests = new List<string>();
            foreach (string arg in args)
            {
                int equals = arg.IndexOf('=');
                if (equals > 0)
                {
                    values[arg.Substring(0, equals)] = arg.Substring(equals + 1);
                }
                else
                {
                    tests.Add(arg);
                }
            }
            if (tests.Count == 0)
            {
                output.WriteLine("usage: mono RunTest.exe [Name=Value ...] Test[.CodedStep] [Test[.CodedStep] ...]");
                return 2;
            }

            var manager = new Manager(new Log(output));
            manager.LaunchNewApplication(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IPVDatabaseTool.xml"));
            var context = new ExecutionContext(manager, Directory.GetCurrentDirectory(), values);
            try
            {
                foreach (string test in tests)
                {
                    context.RunTest(test);
                }
            }
            catch (Exception e)
            {
                output.WriteLine(string.Format("Run failed: {0}", e.Message));
                return 1;
            }
            output.WriteLine("Run passed");
            return 0;
        }
    }
}
