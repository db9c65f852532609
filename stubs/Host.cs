// Stand-in for the VVVV host: hands the node its spreads, evaluates it, prints its outputs.
using System;
using System.Linq;
using System.Reflection;
using VVVV.Nodes;
using VVVV.PluginInterfaces.V2;

namespace VVVV.Hosting
{
	class Spread<T> : ISpread<T>
	{
		public T[] Slices = { };

		public int SliceCount
		{
			get => Slices.Length;
			set => Array.Resize(ref Slices, value);
		}

		public T this[int index]
		{
			get => Slices[index % Slices.Length];
			// Unlike VVVV spreads, which also wrap the index on writes, this setter does not wrap
			// it.
			set => Slices[index] = value;
		}
	}

	static class Host
	{
		static void Main(string[] args)
		{
			var node = new C2dRhodoneaNode();
			var pins = node.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(ISpread<double>)).ToList();
			int n = 0, max = 0;
			foreach (var pin in pins)
			{
				var spread = new Spread<double>();
				var input = pin.GetCustomAttribute<InputAttribute>();
				if (input != null)
				{
					spread.Slices = n < args.Length ? args[n].Split(',').Select(double.Parse).ToArray() : new[] { input.DefaultValue };
					max = Math.Max(max, spread.SliceCount);
					n++;
				}
				pin.SetValue(node, spread);
			}
			node.Evaluate(max);
			foreach (var pin in pins.Where(p => p.IsDefined(typeof(OutputAttribute))))
				Console.WriteLine(string.Join(" ", ((Spread<double>)pin.GetValue(node)).Slices.Select(v => v.ToString("0.####"))));
		}
	}
}
