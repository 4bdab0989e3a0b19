/*
 * Converts whole transform values between a Y-up and a Z-up axis convention by remapping every
 * start-data form and every update type. The two directions are exact inverses: YUpToZUp sends a
 * point (x, y, z) to (z, x, y), and ZUpToYUp sends it back. Euler angles become a rotation matrix
 * through EulerMatrix, have their axes remapped, and are factored back into degrees by
 * MatrixEuler. TransformCompleteConverters uses the same pair.
 */
using System.Linq;

using Velletra.Base.Math;

namespace Velletra.Comm.Prop.TransformProp
{
	/// <summary>
	/// Converts between axis conventions by cyclic component permutation. Per-axis scales are
	/// cycled like points; a uniform scale passes through unchanged.
	/// </summary>
	public static class TransformRotator
	{
		/// <summary>
		/// tc must not be null. Null start data or updates stay null, and the result is always a
		/// new object.
		/// </summary>
		public static TransformComplete YUpToZUp(TransformComplete tc) => new TransformComplete
		{
			startData = tc.startData != null ? YUpToZUp_Src(tc.startData) : null,
			updates = 
				tc.updates != null
					? tc.updates.Select(u => YUpToZUp_Update(u)).ToList()
					: null
		};

		/// <summary>
		/// Start data of any other type becomes null.
		/// </summary>
		public static ITransformData YUpToZUp_Src(ITransformData td)
		{
			if(td is TransformDataSRT srt)
				return new TransformDataSRT
				{
					euler = YUpToZUp_Euler(srt.euler),
					scale = YUpToZUp_Point(srt.scale),
					translation = YUpToZUp_Point(srt.translation)
				};
			else if(td is TransformDataLookAt lookat)
				return new TransformDataLookAt
				{
					eye = YUpToZUp_Point(lookat.eye),
					lookAt = YUpToZUp_Point(lookat.lookAt),
					nominalUp = YUpToZUp_Direction(lookat.nominalUp)
				};
			else if (td is TransformDataSQT sqt)
				return new TransformDataSQT
				{
					scale = YUpToZUp_Point(sqt.scale),
					translation = YUpToZUp_Point(sqt.translation),
					quat = YUpToZUp_Quaternion(sqt.quat)
				};
			else
				return null;
		}

		/// <summary>
		/// Uniform scale has no axis, so the same instance is returned. percentageToMove is copied
		/// unchanged, and unknown update types become null entries in the converted list.
		/// </summary>
		public static ITransformUpdate YUpToZUp_Update(ITransformUpdate tu)
		{
			if(tu is TransformUpdateShift tus)
				return new TransformUpdateShift
				{
					moveBy = YUpToZUp_Point(tus.moveBy)
				};
			else if(tu is TransformUpdateLookAt tul)
				return new TransformUpdateLookAt
				{
					percentageToMove = tul.percentageToMove,
					rotateToFacePt = YUpToZUp_Point(tul.rotateToFacePt)
				};
			else if(tu is TransformUpdateScaleUniform tsu)
				return tsu;
			else if (tu is TransformUpdateScaleNonuniform tsnu)
				return new TransformUpdateScaleNonuniform
				{
					scale = YUpToZUp_Point(tsnu.scale)
				};
			else if (tu is TransformUpdateToEuler tue)
				return new TransformUpdateToEuler
				{
					percentageToMove = tue.percentageToMove,
					rotateToEuler = YUpToZUp_Euler(tue.rotateToEuler)
				};
			else if (tu is TransformUpdateToQuat tuq)
				return new TransformUpdateToQuat
				{
					percentageToMove = tuq.percentageToMove,
					rotateToQuat = YUpToZUp_Quaternion(tuq.rotateToQuat)
				};
			else if (tu is TransformUpdateRotateEuler tuqe)
				return new TransformUpdateRotateEuler
				{
					euler = YUpToZUp_Euler(tuqe.euler),
				};
			else if (tu is TransformUpdateRotateQuat tqu)
				return new TransformUpdateRotateQuat
				{
					quat = YUpToZUp_Quaternion(tqu.quat),
				};
			else
				return null;
		}

		/// <summary>
		/// Example: (1, 2, 3) becomes (3, 1, 2), so the old Y component becomes the new Z.
		/// </summary>
		public static Float3 YUpToZUp_Point(Float3 pt)
			=> new Float3(pt.Z, pt.X, pt.Y);
		/// <summary>
		/// Same cycle as points: a pure permutation has no translation part, so points and
		/// directions map alike.
		/// </summary>
		public static Float3 YUpToZUp_Direction(Float3 pt)
			=> new Float3(pt.Z, pt.X, pt.Y);

		/// <summary>
		/// The quaternion's vector part follows the same component cycle as points, and its W passes
		/// through. Euler angles go through the rotation matrix, whose rotated axes are cycled like
		/// points, since the cycle also changes the order in which the axes are applied.
		/// </summary>
		public static Float3 YUpToZUp_Euler(Float3 eul)
		{
			var m = EulerMatrix(eul);
			// The cycle sends the old Z axis to the new X, X to Y and Y to Z. So the remapped c, a
			// and b axes fill the first, second and third slots, and the origin fourth column
			// keeps the matrix a pure rotation.
			return MatrixEuler(new Matrix34(YUpToZUp_Direction(m.c), YUpToZUp_Direction(m.a), YUpToZUp_Direction(m.b), Float3.Origin));
		}
		/// <summary>
		/// Example: (x, y, z, w) becomes (z, x, y, w).
		/// </summary>
		public static Float4 YUpToZUp_Quaternion(Float4 quat)
			=> new Float4(quat.Z, quat.X, quat.Y, quat.W);

		/// <summary>
		/// Mirror of YUpToZUp with the inverse cycle; the same null rules apply.
		/// </summary>
		public static TransformComplete ZUpToYUp(TransformComplete tc) => new TransformComplete
		{
			startData = tc.startData != null ? ZUpToYUp_Src(tc.startData) : null,
			updates =
				tc.updates != null
					? tc.updates.Select(u => ZUpToYUp_Update(u)).ToList()
					: null
		};

		public static ITransformData ZUpToYUp_Src(ITransformData td)
		{
			if (td is TransformDataSRT srt)
				return new TransformDataSRT
				{
					euler = ZUpToYUp_Euler(srt.euler),
					scale = ZUpToYUp_Point(srt.scale),
					translation = ZUpToYUp_Point(srt.translation)
				};
			else if (td is TransformDataLookAt lookat)
				return new TransformDataLookAt
				{
					eye = ZUpToYUp_Point(lookat.eye),
					lookAt = ZUpToYUp_Point(lookat.lookAt),
					nominalUp = ZUpToYUp_Direction(lookat.nominalUp)
				};
			else if (td is TransformDataSQT sqt)
				return new TransformDataSQT
				{
					scale = ZUpToYUp_Point(sqt.scale),
					translation = ZUpToYUp_Point(sqt.translation),
					quat = ZUpToYUp_Quaternion(sqt.quat)
				};
			else
				return null;
		}

		public static ITransformUpdate ZUpToYUp_Update(ITransformUpdate tu)
		{
			if (tu is TransformUpdateShift tus)
				return new TransformUpdateShift
				{
					moveBy = ZUpToYUp_Point(tus.moveBy)
				};
			else if (tu is TransformUpdateLookAt tul)
				return new TransformUpdateLookAt
				{
					percentageToMove = tul.percentageToMove,
					rotateToFacePt = ZUpToYUp_Point(tul.rotateToFacePt)
				};
			else if (tu is TransformUpdateScaleUniform tsu)
				return tsu;
			else if (tu is TransformUpdateScaleNonuniform tsnu)
				return new TransformUpdateScaleNonuniform
				{
					scale = ZUpToYUp_Point(tsnu.scale)
				};
			else if (tu is TransformUpdateToEuler tue)
				return new TransformUpdateToEuler
				{
					percentageToMove = tue.percentageToMove,
					rotateToEuler = ZUpToYUp_Euler(tue.rotateToEuler)
				};
			else if (tu is TransformUpdateToQuat tuq)
				return new TransformUpdateToQuat
				{
					percentageToMove = tuq.percentageToMove,
					rotateToQuat = ZUpToYUp_Quaternion(tuq.rotateToQuat)
				};
			else if (tu is TransformUpdateRotateEuler tuqe)
				return new TransformUpdateRotateEuler
				{
					euler = ZUpToYUp_Euler(tuqe.euler),
				};
			else if (tu is TransformUpdateRotateQuat tqu)
				return new TransformUpdateRotateQuat
				{
					quat = ZUpToYUp_Quaternion(tqu.quat),
				};
			else
				return null;
		}

		/// <summary>
		/// Example: (3, 1, 2) becomes (1, 2, 3), undoing YUpToZUp_Point.
		/// </summary>
		public static Float3 ZUpToYUp_Point(Float3 pt)
			=> new Float3(pt.Y, pt.Z, pt.X);
		public static Float3 ZUpToYUp_Direction(Float3 pt)
			=> new Float3(pt.Y, pt.Z, pt.X);

		public static Float3 ZUpToYUp_Euler(Float3 eul)
		{
			var m = EulerMatrix(eul);
			// The inverse cycle sends old X to new Z, Y to X and Z to Y, so the remapped b, c and
			// a axes fill the three slots.
			return MatrixEuler(new Matrix34(ZUpToYUp_Direction(m.b), ZUpToYUp_Direction(m.c), ZUpToYUp_Direction(m.a), Float3.Origin));
		}
		/// <summary>
		/// Example: (x, y, z, w) becomes (y, z, x, w), undoing YUpToZUp_Quaternion.
		/// </summary>
		public static Float4 ZUpToYUp_Quaternion(Float4 quat)
			=> new Float4(quat.Y, quat.Z, quat.X, quat.W);

		/// <summary>
		/// Takes X, Y and Z angles in degrees, converts each to radians and builds the rotation in
		/// EulerZXY order.
		/// </summary>
		internal static Matrix34 EulerMatrix(Float3 eul)
			=> Matrix34.Rotation(RotationOrderEnum.EulerZXY, Angle.DegreesToRadians(eul.X), Angle.DegreesToRadians(eul.Y), Angle.DegreesToRadians(eul.Z));

		/// <summary>
		/// Factors the rotation part with FactorXZY and converts each angle from radians back to
		/// degrees; for example, π/2 becomes 90.
		/// </summary>
		internal static Float3 MatrixEuler(Matrix34 m)
		{
			var eul = Matrix34.FactorXZY(m);
			return new Float3(Angle.RadiansToDegrees(eul.X), Angle.RadiansToDegrees(eul.Y), Angle.RadiansToDegrees(eul.Z));
		}
	}
}
