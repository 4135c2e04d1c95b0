// Stand-in for the framework's calculator contract (Hand.Fendevio.Lambda.ICalculate).
using System;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// A schedule's calculation. DataManager finds every class that implements this by reflection
    /// and runs it under its FormName.
    /// </summary>
    public interface ICalculate
    {
        string FormName { get; }

        void Calculate(DataManager D, EventArgs eventArgs_);
    }
}
