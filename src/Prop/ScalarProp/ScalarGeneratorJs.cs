/*
 * Declares two scalar generators that only pass their function text to ScalarGeneratorExpression
 * and add no behavior of their own.
 */
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ExpressionEval;

namespace Velletra.Comm.Prop.ScalarProp
{
	public class ScalarGeneratorOpTime : ScalarGeneratorExpression
	{
		public ScalarGeneratorOpTime(string jsFunction) : base(jsFunction)
		{

		}
	}
	
	public class ScalarGeneratorRoomTime : ScalarGeneratorExpression
	{
		public ScalarGeneratorRoomTime(string jsFunction) : base(jsFunction)
		{

		}
	}
}
