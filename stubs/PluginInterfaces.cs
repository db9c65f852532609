// Stand-in for the VVVV host's plugin interfaces that the node uses.
using System;

namespace VVVV.PluginInterfaces.V1
{
	public interface IPluginEvaluate
	{
		void Evaluate(int SpreadMax);
	}
}

namespace VVVV.PluginInterfaces.V2
{
	public interface ISpread<T>
	{
		int SliceCount { get; set; }
		T this[int index] { get; set; }
	}

	public class PluginInfoAttribute : Attribute
	{
		public string Name, Category, Author, Help, Tags;
	}

	public class InputAttribute : Attribute
	{
		public double DefaultValue;
		/// <summary>
		/// The pin name is discarded here, whereas VVVV keeps it as the attribute's Name.
		/// </summary>
		public InputAttribute(string name) { }
	}

	public class OutputAttribute : Attribute
	{
		public OutputAttribute(string name) { }
	}
}

namespace VVVV.Core.Logging
{
	public interface ILogger
	{
	}
}

namespace VVVV.Utils.VColor
{
}

namespace VVVV.Utils.VMath
{
}
