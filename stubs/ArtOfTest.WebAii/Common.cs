// Stand-in for the Telerik Testing Framework's ArtOfTest.Common: the assert and the click enums that
// this project calls, written from its calls only.

using System;

namespace ArtOfTest.Common
{
    /// <summary>The corner of an element that a click's offset is measured from.</summary>
    public enum OffsetReference
    {
        TopLeft
    }

    /// <summary>What a click's offset is counted in.</summary>
    public enum ActionPointUnitType
    {
        Percentage
    }
}

namespace ArtOfTest.Common.UnitTesting
{
    public static class Assert
    {
        public static void IsTrue(bool condition)
        {
            IsTrue(condition, "Assert.IsTrue failed.");
        }

        /// <summary>Fails the step with the message when the condition is false.</summary>
        public static void IsTrue(bool condition, string message)
        {
            if (!condition)
            {
                throw new Exception(message);
            }
        }
    }
}
