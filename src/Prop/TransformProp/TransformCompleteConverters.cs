/*
 * Converts TransformComplete values to and from Jint JavaScript objects, and turns their start
 * data into any one of the three start forms. A JS value has an own "data" property for the start
 * data and may have an "updates" array: JsIs tests that shape, FromJs reads it and ToJs writes it.
 * The CompleteTo* methods look only at startData and ignore updates. They convert rotations
 * through matrices, quaternions and TransformRotator's degree-based Euler helpers.
 */
using System.Linq;

using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Float3 = Velletra.Base.Math.Float3;
using Float4 = Velletra.Base.Math.Float4;

using Jint;
using Jint.Native;
using Jint.Native.Object;

namespace Velletra.Comm.Prop.TransformProp
{
	public static class TransformCompleteConverters
	{
		/// <summary>
		/// A null value or null start data gives an object without "data". A null or empty updates
		/// list is left out, so FromJs reads it back as a null list.
		/// </summary>
		public static JsValue ToJs(this TransformComplete v, Engine e)
		{
			ObjectInstance o = new JsObject(e);

			if(v?.startData != null)
				o.Set("data", v.startData.ToJs(e));
			if(v?.updates != null && v.updates.Count > 0)
				o.Set("updates", new JsArray(e, v.updates.Select(a => a.ToJs(e)).ToArray()));

			return o;
		}

		/// <summary>
		/// FromJs is looser than this test: it accepts a non-array "updates" and simply ignores it.
		/// </summary>
		public static bool JsIs(JsValue v)
		{
			if(!v.IsObject())
				return false;

			ObjectInstance o = (ObjectInstance)v;
			return 
				v.IsObject() &&
				o.HasOwnProperty("data") &&
				(!o.HasOwnProperty("updates") || o.Get("updates").IsArray());
		}

		/// <summary>
		/// Returns null for a non-object or a missing "data". Otherwise it converts each "updates"
		/// element with ToTransformUpdate and keeps the array order.
		/// </summary>
		public static TransformComplete FromJs(JsValue v)
		{
			if(!v.IsObject())
				return null;

			ObjectInstance o = (ObjectInstance)v;

			if(!o.HasOwnProperty("data"))
				return null;
			TransformComplete r = new TransformComplete();
			r.startData = o.Get("data").ToTransformData();
			if(o.HasOwnProperty("updates"))
			{
				JsValue us = v.Get("updates");
				if(us.IsArray())
				{
					var ar = us.AsArray();
					ITransformUpdate[] arr = new ITransformUpdate[ar.Length];

					for(int i = 0; i < ar.Length; i++)
						arr[i] = ar[i].ToTransformUpdate();

					r.updates = arr.ToList();
				}
			}

			return r;
		}

		/// <summary>
		/// tc must not be null. An SRT start is returned as the same instance, not a copy. Null or
		/// any other start data gives a new SRT with only scale set to ones.
		/// </summary>
		public static TransformDataSRT CompleteToSrt(TransformComplete tc)
		{
			if(tc.startData is TransformDataSRT srt)
				return srt;
			else if(tc.startData is TransformDataSQT sqt)
			{
				// Euler angles come out in XZY factor order, so they must be rebuilt with the
				// matching order. They are stored in degrees.
				Float3 euler = TransformRotator.MatrixEuler(Matrix34.FromQuaternion(sqt.quat));

				return new TransformDataSRT
				{
					translation = sqt.translation,
					scale = sqt.scale,
					euler = euler
				};
			}
			else if(tc.startData is TransformDataLookAt lookat)
			{
				// Look-at data carries no scale, so unit scale is used and the eye becomes the
				// translation.
				Matrix34 mat = Matrix34.LookAt(lookat.eye, lookat.lookAt, lookat.nominalUp);
				Float3 euler = TransformRotator.MatrixEuler(mat);

				return new TransformDataSRT
				{
					translation = lookat.eye,
					scale = Float3.Ones,
					euler = euler
				};
			}
			else
				return new TransformDataSRT() { scale = Float3.Ones };
		}

		public static TransformDataSQT CompleteToSqt(TransformComplete tc)
		{
			if (tc.startData is TransformDataSRT srt)
				return new TransformDataSQT
				{
					translation = srt.translation,
					scale = srt.scale,
					quat = Quaternion.FromMatrix(TransformRotator.EulerMatrix(srt.euler))
				};
			else if (tc.startData is TransformDataSQT sqt)
				return sqt;
			else if (tc.startData is TransformDataLookAt lookat)
			{
				Matrix34 mat = Matrix34.LookAt(lookat.eye, lookat.lookAt, lookat.nominalUp);
				Float3 euler = Matrix34.FactorXZY(mat);

				return new TransformDataSQT
				{
					translation = lookat.eye,
					scale = Float3.Ones,
					quat = Quaternion.FromMatrix(mat)
				};
			}
			else
				return new TransformDataSQT() { scale = Float3.Ones };
		}

		public static TransformDataLookAt CompleteToLookAt(TransformComplete tc)
		{
			if (tc.startData is TransformDataSRT srt)
			{
				// The target is the translation minus the rotation's c axis, and the b axis
				// becomes the nominal up; the SQT branch below does the same from the quaternion's
				// matrix.
				Matrix34 mat = Matrix34.Rotation(
					RotationOrderEnum.Zxy,
					Angle.DegreesToRadians(srt.euler.X),
					Angle.DegreesToRadians(srt.euler.Y),
					Angle.DegreesToRadians(srt.euler.Z));

				return new TransformDataLookAt
				{
					eye = srt.translation,
					lookAt = srt.translation - mat.c,
					nominalUp = mat.b
				};
			}
			else if (tc.startData is TransformDataSQT sqt)
			{
				Matrix34 mat = Matrix34.FromQuaternion(sqt.quat);
				return new TransformDataLookAt
				{
					eye = sqt.translation,
					nominalUp = mat.b,
					lookAt = sqt.translation - mat.c
				};
			}
			else if (tc.startData is TransformDataLookAt lookat)
				return lookat;
			else
				return new TransformDataLookAt
				{
					eye = Float3.Origin,
					lookAt = Float3.ZAxis,
					nominalUp = Float3.YAxis
				};
		}
	}
}
