// Stand-in for the Telerik Testing Framework's ArtOfTest.WebAii.Design: the base of a coded test, its
// coded-step attribute, its data and the run that Test Studio holds, written from this project's calls only.

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Wpf;

namespace ArtOfTest.WebAii.Design
{
    /// <summary>Marks a method that a run calls, in the order the steps are written.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class CodedStepAttribute : Attribute
    {
        public CodedStepAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }

    /// <summary>The data columns of a run, read by name.</summary>
    public class TestData
    {
        private readonly IDictionary<string, object> _values;

        internal TestData(IDictionary<string, object> values)
        {
            _values = values;
        }

        public object this[string name]
        {
            get
            {
                object value;
                if (!_values.TryGetValue(name, out value))
                {
                    throw new KeyNotFoundException(string.Format("Data column '{0}' is not in the test's data.", name));
                }
                return value;
            }
        }
    }

    /// <summary>One run: its Manager, its deployment directory and its one set of values, shared by every test it runs.</summary>
    public class ExecutionContext
    {
        internal readonly IDictionary<string, object> Values;

        public ExecutionContext(Manager manager, string deploymentDirectory, IDictionary<string, object> values)
        {
            Manager = manager;
            DeploymentDirectory = deploymentDirectory;
            Values = values;
        }

        public Manager Manager { get; }

        public string DeploymentDirectory { get; }

        /// <summary>
        /// Runs the coded steps of the test class called name, in the order they are written, on this run;
        /// "Test.Step" runs that coded step alone.
        /// </summary>
        public void RunTest(string name)
        {
            string[] parts = name.Split('.');
            Type testType = typeof(BaseWebAiiTest).Assembly.GetTypes()
                .FirstOrDefault(t => t.Name == parts[0] && t.IsSubclassOf(typeof(BaseWebAiiTest)));
            if (testType == null)
            {
                throw new ArgumentException(string.Format("There is no test '{0}'.", parts[0]));
            }

            List<MethodInfo> steps = testType.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(m => m.IsDefined(typeof(CodedStepAttribute)) && (parts.Length == 1 || m.Name == parts[1]))
                .OrderBy(m => m.MetadataToken)
                .ToList();
            if (parts.Length > 1 && steps.Count == 0)
            {
                throw new ArgumentException(string.Format("Test '{0}' has no coded step '{1}'.", parts[0], parts[1]));
            }

            BaseWebAiiTest test = (BaseWebAiiTest)Activator.CreateInstance(testType);
            test.ExecutionContext = this;
            Manager.Log.WriteLine(string.Format("Test '{0}'", testType.Name));
            foreach (MethodInfo step in steps)
            {
                Manager.Log.WriteLine(string.Format("Step '{0}' ({1})", step.GetCustomAttribute<CodedStepAttribute>().Description, step.Name));
                try
                {
                    step.Invoke(test, null);
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
        }
    }

    /// <summary>The base of every coded test: what its steps reach of the run.</summary>
    public class BaseWebAiiTest
    {
        public ExecutionContext ExecutionContext { get; internal set; }

        public Manager Manager => ExecutionContext.Manager;

        public WpfApplication ActiveApplication => Manager.ActiveApplication;

        public Log Log => Manager.Log;

        public TestData Data => new TestData(ExecutionContext.Values);

        public void SetExtractedValue(string name, object value)
        {
            ExecutionContext.Values[name] = value;
        }

        /// <summary>The value of that name, or null when the run has none.</summary>
        public object GetExtractedValue(string name)
        {
            object value;
            return ExecutionContext.Values.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>Runs the test of that .tstest file (its class is named after the file) on the same run.</summary>
        public void ExecuteTest(string testPath)
        {
            string fileName = testPath.Substring(testPath.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            ExecutionContext.RunTest(Path.GetFileNameWithoutExtension(fileName));
        }
    }
}
