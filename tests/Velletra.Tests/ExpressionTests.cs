/*
 * Tests expression-driven property generators, each run against a fresh property tree built by
 * Root. Scalar expressions follow the properties they reference, and also follow a string property
 * when it holds the reference's path. A parse error fails every evaluation. Text escaped into a
 * string expression comes back unchanged. A child transform resolves through a link to its
 * parent's transform.
 */
using Jint;
using Velletra.Base.Math;
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.ExpressionEval;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using Xunit;

namespace Velletra.Tests
{
    /// <summary>
    /// One collection with RendererBindingTests: both evaluate on the one shared expression engine.
    /// </summary>
    [Collection(nameof(ExpressionTests))]
    public class ExpressionTests
    {
        /// <summary>
        /// Empty marker type that gives the xUnit collection its name; only the attribute matters.
        /// </summary>
        [CollectionDefinition(nameof(ExpressionTests))]
        public class SharedEngine { }

        /// <summary>
        /// Builds a root with the system generator factories installed, then defines each given
        /// scalar with default metadata. With no arguments the root has no scalars. Every test gets
        /// its own tree, so values set in one never reach another.
        /// </summary>
        static PropertySetManager Root(params (string id, double value)[] scalars)
        {
            var factories = new GeneratorFactorySet();
            factories.InitializeSystemGeneratorFactories();
            var root = PropertySetManager.CreateRoot(factories);
            foreach (var (id, value) in scalars)
                root.DefineScalarProperty(id, value, new ScalarPropertyMetadata());
            return root;
        }

        [Fact]
        public void ExpressionFollowsTheReferencedProperty()
        {
            var root = Root(("a", 3), ("b", 0));
            // The "expr" assignment replaces the value 0 that b was defined with; with a = 3 the
            // expression gives 3 * 2 = 6.
            root.GetScalarProperty("b").UpdateValue("expr", 1, new ScalarGeneratorExpression("ref('/a')*2"));
            Assert.Equal(6, root.GetScalar("b"));

            // Only a changes; the next read of b gives 5 * 2 = 10 with no new assignment on b.
            root.GetScalarProperty("a").UpdateValue("set", 1, new ScalarGeneratorConst(5));
            Assert.Equal(10, root.GetScalar("b"));
        }

        [Fact]
        public void ComputedRefNameFollowsBothTheNameAndTheTarget()
        {
            var root = Root(("x", 1), ("y", 2), ("b", 0));
            root.DefineStringProperty("which", "/x", new StringPropertyMetadata());
            // The inner ref reads the string property to get a path, and the outer ref reads the
            // scalar at that path: "/x" gives 1 + 10 = 11.
            root.GetScalarProperty("b").UpdateValue("expr", 1, new ScalarGeneratorExpression("ref(ref('/which')) + 10"));
            Assert.Equal(11, root.GetScalar("b"));

            // Changing only the path moves b onto y: 2 + 10 = 12.
            root.GetStringProperty("which").UpdateValue("set", 1, new StringGeneratorConst("/y"));
            Assert.Equal(12, root.GetScalar("b"));

            // Changing the new target also reaches b: 7 + 10 = 17.
            root.GetScalarProperty("y").UpdateValue("set", 1, new ScalarGeneratorConst(7));
            Assert.Equal(17, root.GetScalar("b"));
        }

        [Fact]
        public void BadExpressionFailsEachEvaluation()
        {
            // The unclosed call cannot be parsed.
            var gen = new ScalarGeneratorExpression("ref('/a' *");
            var ctx = new GeneratorContext(Root(("a", 1)));

            Assert.Throws<ScriptPreparationException>(() => gen.Generate(ctx));
            // A second Generate throws again, so the failure is reported on every evaluation and
            // not only the first.
            Assert.Throws<ScriptPreparationException>(() => gen.Generate(ctx));
        }

        [Fact]
        public void TextTurnedIntoAnExpressionKeepsBackslashesAndLineBreaks()
        {
            // Mixes a backslash, CRLF, a single quote and double quotes. StringToExpression must
            // escape each of them for the expression to yield exactly this text.
            var text = "C:\\new\r\nit's \"x\"";

            Assert.Equal(text, new StringGeneratorExpression(StringGeneratorExpression.StringToExpression(text)).Generate(new GeneratorContext(Root())));
        }

        [Fact]
        public void ChildTransformResolvesInsideItsParent()
        {
            var root = Root();
            var parent = root.GetContainer("parent");
            // Parent transform: scale 2 on every axis, translation (1, 2, 3).
            parent.DefineTransformProperty("transform", new TransformComplete { startData = new TransformDataSRT { scale = new Float3(2, 2, 2), translation = new Float3(1, 2, 3) } }, new TransformPropertyMetadata());
            var child = root.GetContainer("child");
            child.DefineLinkProperty("parent", new PropertyId("/parent"), new LinkPropertyMetadata());
            // Defined with no start data; the set expression below supplies it.
            child.DefineTransformProperty("transform", null, new TransformPropertyMetadata());
            var transform = (TransformProperty)child.GetTransformProperty("transform");
            transform.UpdateValue("expr", 1, new TransformSetGeneratorExpression("Transform.srt(Float3.new(1,1,1), Float3.new(0,0,0), Float3.new(1,0,0))"));
            // Adds an update under its own id on top of the set expression.
            transform.UpdateValueUpdate("shift", 0, new TransformUpdateExpressionEvaluator("Transform.shiftUpdate(Float3.new(0,0,5))"));

            // Expected origin: the child's (1, 0, 0) is doubled by the parent's scale and moved by
            // (1, 2, 3), giving (3, 2, 3). Adding the shift (0, 0, 5) at full length gives (3, 2,
            // 8).
            Assert.True(Float3.Matches(new Float3(3, 2, 8), child.ResolveWorldMatrixFor().D));
        }
    }
}
