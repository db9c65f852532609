/*
 * Computes one rose-curve point per slice: the radius A·sin(B·t) is placed at polar angle t and
 * split into the X and Y outputs.
 */
#region usings
using System;
using System.ComponentModel.Composition;

using VVVV.PluginInterfaces.V1;
using VVVV.PluginInterfaces.V2;
using VVVV.Utils.VColor;
using VVVV.Utils.VMath;

using VVVV.Core.Logging;
#endregion usings

namespace VVVV.Nodes
{
	#region PluginInfo
	[PluginInfo(Name = "Rhodonea", Category = "2d", Author = "calvonia", Help = "Plane curve", Tags = "2d,curve")]
	#endregion PluginInfo
	public class C2dRhodoneaNode : IPluginEvaluate
	{
		#region fields & pins
		[Input("A", DefaultValue = 7)]
		ISpread<double> FInputA;

		[Input("B", DefaultValue = 1)]
		ISpread<double> FInputB;

		[Input("T", DefaultValue = 0)]
		ISpread<double> FInputT;

		[Output("Output X")]
		ISpread<double> FOutputX;

		[Output("Output Y")]
		ISpread<double> FOutputY;

		[Import()]
		ILogger FLogger;

		#endregion fields & pins

		//called when data for any output pin is requested
		public void Evaluate(int SpreadMax)
		{
		    // Both outputs are sized to SpreadMax before the loop writes slices 0 through
		    // SpreadMax−1.
		    FOutputX.SliceCount = SpreadMax;
		    FOutputY.SliceCount = SpreadMax;

		    for (int i = 0; i < SpreadMax; i++)
		    {
                // With A=7, B=1 and t=π/2, sin(π/2) is 1, so X is 7·cos(π/2), near 0, and Y below
                // is 7·sin(π/2)=7.
                FOutputX[i] = FInputA[i]*Math.Sin(FInputB[i]*FInputT[i])*Math.Cos(FInputT[i]);
                FOutputY[i] = FInputA[i] * Math.Sin(FInputB[i] * FInputT[i]) * Math.Sin(FInputT[i]);
            }
		}
	}
}
