/*
 * Registers the script-facing math types with a Jint engine, either as globals on the engine or as
 * exports of a module being built. Both methods call the same types in the same order, each
 * through its own InitStatic or InitModule entry point.
 */
using Velletra.Base.Math;
using Jint;
using Jint.Native;
using Jint.Runtime.Interop;
using Jint.Runtime.Modules;


namespace Velletra.Comm.ScriptCore
{
	public static class MathBinding
	{
		public static void SetupGlobal(Engine engine)
		{
Velletra.Comm.ScriptCore.Float3T.InitStatic(engine);
Velletra.Comm.ScriptCore.Float4T.InitStatic(engine);
Velletra.Comm.ScriptCore.ColorT.InitStatic(engine);
Velletra.Comm.ScriptCore.AABBT.InitStatic(engine);
Velletra.Comm.ScriptCore.SphereT.InitStatic(engine);
Velletra.Comm.ScriptCore.GeometryT.InitStatic(engine);
Velletra.Comm.ScriptCore.TransformT.InitStatic(engine);
Velletra.Comm.ScriptCore.RandT.InitStatic(engine);
		}
		
		/// <summary>
		/// Only the module builder receives exports here. The engine is still passed so each
		/// binding can build its exported instance against it, as RandT.InitModule does.
		/// </summary>
		public static void SetupModule(ModuleBuilder mb, Engine e)
		{
Velletra.Comm.ScriptCore.Float3T.InitModule(mb, e);
Velletra.Comm.ScriptCore.Float4T.InitModule(mb, e);
Velletra.Comm.ScriptCore.ColorT.InitModule(mb, e);
Velletra.Comm.ScriptCore.AABBT.InitModule(mb, e);
Velletra.Comm.ScriptCore.SphereT.InitModule(mb, e);
Velletra.Comm.ScriptCore.GeometryT.InitModule(mb, e);
Velletra.Comm.ScriptCore.TransformT.InitModule(mb, e);
Velletra.Comm.ScriptCore.RandT.InitModule(mb, e);
		}
	}
}
