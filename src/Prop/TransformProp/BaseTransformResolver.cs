/*
 * Turns transform properties into world matrices and into single values: scale, translation or
 * Euler angles. A TransformComplete holds start data (SRT, SQT, look-at or none) and then an
 * ordered list of updates. Each Resolve method switches on the start data to get an initial value.
 * It then folds the updates into that value in list order, skipping the update kinds that cannot
 * change its result. ResolveWorldMatrixFor follows "parent" links through ResolveIntoBaseMatrix,
 * which places each level's local factors to the left of its parent's world matrix. Start data or
 * an update of a type not listed here throws NotImplementedException.
 */
using Velletra.Base.Collections;
using Velletra.Base.Math;
using System;
using System.Linq;

namespace Velletra.Comm.Prop.TransformProp
{
    public static class BaseTransformResolver
    {
        /// <summary>
        /// Cube root through Math.Pow, used to turn a product of three scale factors into one
        /// average factor; for example 8 gives 2. A negative product gives NaN, because Math.Pow
        /// returns NaN for a negative base with a fractional exponent.
        /// </summary>
        static double RootThree(double x) => Math.Pow(x, 1.0 / 3.0);

        /// <summary>
        /// Looks up this container's "transform" and "parent" properties and recurses up the parent
        /// chain, one level per call, so the result includes every ancestor's transform.
        /// </summary>
        public static Matrix34 ResolveWorldMatrixFor(this PropertySetManager container)
        {
            var transV = container.SearchForTransformValueSimple(new PropertyId("transform"));
            var linkV = container.SearchForLinkValueSimple(new PropertyId("parent"));

            PropertySetManager parentCont = null;
            // A parent is sought only when the link holds a non-null id other than
            // PropertyId.Empty. If SearchForContainer finds nothing, the container is treated as
            // having no parent.
            if (linkV?.Current?.Value?.Value != null && linkV.Current.Value.Value != PropertyId.Empty)
                parentCont = container.SearchForContainer(linkV.Current.Value.Value);

            // A container with no transform of its own passes through its parent's world matrix
            // unchanged, or identity when there is no parent.
            if (transV == null)
            {
                if (parentCont == null)
                    return Matrix34.Identity;
                else
                    return parentCont.ResolveWorldMatrixFor();
            }

            // At the root, the local transform is resolved against identity.
            if (parentCont == null)
                return transV.Current.Value.Value.ResolveIntoBaseMatrix(Matrix34.Identity);

            // The parent's world matrix is resolved first and passed in as the base, so the local
            // scale, rotation and translation sit to its left in the product.
            var parentWorldTransform = parentCont.ResolveWorldMatrixFor();
            return transV.Current.Value.Value.ResolveIntoBaseMatrix(parentWorldTransform);
        }

        /// <summary>
        /// Builds a matrix from the start data and then applies each update in order. A null
        /// transform returns identity, not the given parent matrix.
        /// </summary>
        public static Matrix34 ResolveIntoBaseMatrix(this TransformComplete trans, Matrix34? parentPosition = null)
        {
            if (trans == null)
                return Matrix34.Identity;

            var parentM = parentPosition ?? Matrix34.Identity;
            // The inverse is computed only when a parent matrix is supplied. Only the look-at
            // start data uses it, to map its target point through the inverse parent matrix, while
            // the eye point is used as given.
            var parentM_Inv = parentPosition == null ? Matrix34.Identity : parentM.Invert();

            // The accumulator starts as the parent matrix, so null start data leaves the updates
            // acting directly on the parent matrix.
            var endMatrix = parentM;

            switch (trans.startData)
            {
                case TransformDataSRT srt:
                    {
                        // Product order is scale, then rotation (Euler angles in degrees,
                        // converted to radians, ZXY order), then translation, then the accumulated
                        // parent matrix.
                        endMatrix =
                            Matrix34.Scale(srt.scale) *
                            Matrix34.Rotation(RotationOrderEnum.EulerZXY, Angle.DegreesToRadians(srt.euler.X), Angle.DegreesToRadians(srt.euler.Y), Angle.DegreesToRadians(srt.euler.Z)) *
                            Matrix34.Translation(srt.translation) *
                            endMatrix;
                        break;
                    }

                case TransformDataLookAt look:
                    {
                        endMatrix =
                            Matrix34.LookAt(look.eye, parentM_Inv.Transform(look.lookAt), normalOut: look.nominalUp) *
                            endMatrix;
                        break;
                    }

                case TransformDataSQT sqt:
                    {
                        endMatrix =
                            Matrix34.Scale(sqt.scale) *
                            Matrix34.FromQuaternion(sqt.quat) *
                            Matrix34.Translation(sqt.translation) *
                            endMatrix;
                        break;
                    }

                // No start data: the accumulator stays equal to the parent matrix.
                case null:
                    break;

                default:
                    throw new NotImplementedException("Unexpected TransformData of type '" + trans.startData.GetType().Name + "'");
            }

            // Updates are applied strictly in list order; a null list is treated as empty.
            foreach (var up in trans.updates.EmptyIfNull())
            {
                switch (up)
                {
                    case TransformUpdateShift sh:
                        {
                            // Adds the offset straight to the D part of the composed matrix, so
                            // the shift is not scaled or rotated by the local factors that came
                            // before it.
                            endMatrix.D += sh.moveBy;
                            break;
                        }

                    case TransformUpdateLookAt look:
                        {
                            // Aim direction from the matrix's current position (D) toward the
                            // target point.
                            var desiredVect = Float3.FromTo(endMatrix.D, look.rotateToFacePt).Normalize();   //Direction we want to face - new 'outwards-looking' vector
                            var curOutward = endMatrix.C.Normalize();   //Amount of looking we're doing now

                            // The current facing is taken as minus C. The rotation turns it toward
                            // the target by percentageToMove and is multiplied on the right, after
                            // everything accumulated so far.
                            endMatrix = endMatrix * Matrix34.RotationFromTo(-curOutward, desiredVect, (float)look.percentageToMove);
                            break;
                        }

                    case TransformUpdateScaleUniform up_unif:
                        {
                            // A uniform scale goes to the left of the accumulator, the same place
                            // as the start-data scale factor, unlike the rotation updates, which
                            // go on the right.
                            var currentScaleVector = Matrix34.Scale((float)up_unif.scale);
                            endMatrix = currentScaleVector * endMatrix;
                            break;
                        }

                    case TransformUpdateScaleNonuniform up_unif:
                        {
                            endMatrix = Matrix34.Scale(up_unif.scale) * endMatrix;
                            break;
                        }

                    case TransformUpdateRotateEuler up_euler:
                        {
                            // Adds a relative ZXY rotation given in degrees, multiplied on the
                            // right of the accumulator.
                            endMatrix = endMatrix *
                                    Matrix34.Rotation(RotationOrderEnum.EulerZXY,
                                        Angle.DegreesToRadians(up_euler.euler.X), Angle.DegreesToRadians(up_euler.euler.Y), Angle.DegreesToRadians(up_euler.euler.Z));
                            break;
                        }

                    case TransformUpdateRotateQuat up_quat:
                        {
                            endMatrix = endMatrix * Matrix34.FromQuaternion(up_quat.quat);
                            break;
                        }

                    case TransformUpdateToEuler up_euler:
                        {
                            // Target orientation built from absolute Euler angles in degrees; the
                            // two partial rotations below move toward it.
                            var desiredMat = Matrix34.Rotation(RotationOrderEnum.EulerZXY,
                                    Angle.DegreesToRadians(up_euler.rotateToEuler.X), Angle.DegreesToRadians(up_euler.rotateToEuler.Y), Angle.DegreesToRadians(up_euler.rotateToEuler.Z));

                            // The forward axis is brought into line first, and the up axis after
                            // that, as turned by the first step; each step uses the same percentage.
                            var zRot = Matrix34.RotationFromTo(-endMatrix.C.Normalize(), -desiredMat.C.Normalize(), (float)up_euler.percentageToMove);

                            // The up axis (B) is measured after zRot has been applied, so the
                            // second rotation works in the frame the first step produced.
                            var xRot = Matrix34.RotationFromTo((endMatrix * zRot).B.Normalize(), desiredMat.B.Normalize(), (float)up_euler.percentageToMove);

                            // The order of zRot and then xRot decides the final orientation, and
                            // it matches the quaternion case below.
                            endMatrix = endMatrix * zRot * xRot;
                            break;
                        }

                    case TransformUpdateToQuat up_euler:
                        {
                            // Same two-step alignment as the Euler target case, with the target
                            // orientation taken from a quaternion.
                            var desiredMat = Matrix34.FromQuaternion(up_euler.rotateToQuat);

                            //1. rotate current matrix from its Z axis to dMat's Z axis
                            var zRot = Matrix34.RotationFromTo(-endMatrix.C.Normalize(), -desiredMat.C.Normalize(), (float)up_euler.percentageToMove);

                            //2. rotate current to dMat's Y axis (in Z-rot'ed current frame)
                            var xRot = Matrix34.RotationFromTo((endMatrix * zRot).B.Normalize(), desiredMat.B.Normalize(), (float)up_euler.percentageToMove);

                            endMatrix = endMatrix * zRot * xRot;
                            break;
                        }

                    // Null entries in the update list are skipped.
                    case null:
                        continue;

                    default:
                        throw new NotImplementedException("Unexpected TransformUpdate type: " + up.GetType().Name);
                }
            }

            return endMatrix;
        }

        /// <summary>
        /// Returns one uniform factor: the cube root of each non-uniform scale, multiplied together
        /// with the uniform updates. Null start data counts as a unit scale, as in the methods below.
        /// </summary>
        public static double ResolveScalingFactor(this TransformComplete trans)
        {
            // A null transform counts as unit scale.
            if (trans == null)
                return 1.0;

            var startScale = 1.0;
            switch (trans.startData)
            {
                case TransformDataSRT srt:
                    {
                        // Example: scale (2, 4, 1) gives a product of 8 and a cube root of 2.
                        startScale = RootThree(srt.scale.X * srt.scale.Y * srt.scale.Z); ;
                        break;
                    }

                case TransformDataLookAt look:
                    {
                        // Look-at start data carries no scale.
                        startScale = 1.0;
                        break;
                    }

                case TransformDataSQT sqt:
                    {
                        startScale = RootThree(sqt.scale.X * sqt.scale.Y * sqt.scale.Z);
                        break;
                    }

                case null:
                    break;

                default:
                    throw new NotImplementedException("Unexpected TransformData of type '" + trans.startData.GetType().Name + "'");
            }

            // Only the two scale update kinds change the factor; position and rotation updates are
            // skipped.
            foreach (var up in trans.updates.EmptyIfNull())
            {
                switch (up)
                {
                    case TransformUpdateShift sh:
                    case TransformUpdateLookAt look:
                    case TransformUpdateRotateEuler up_euler:
                    case TransformUpdateRotateQuat up_quat:
                    case TransformUpdateToEuler up_euler_:
                    case TransformUpdateToQuat up_euler__:
                            continue;

                    case TransformUpdateScaleUniform up_unif:
                        {
                            // Example: a start factor of 2 followed by a uniform update of 3 gives
                            // 6.
                            startScale *= up_unif.scale;
                            break;
                        }

                    case TransformUpdateScaleNonuniform up_unif:
                        {
                              startScale *= RootThree(up_unif.scale.X * up_unif.scale.Y * up_unif.scale.Z); ;
                            break;
                        }

                    default:
                        throw new NotImplementedException("Unexpected TransformUpdate type: " + up.GetType().Name);
                }
            }

            return startScale;
        }

        /// <summary>
        /// Like ResolveScalingFactor, but keeps the three axes separate instead of averaging them;
        /// null transform or start data gives all ones.
        /// </summary>
        public static Float3 ResolveScaleVector(this TransformComplete trans)
        {
            if (trans == null)
                return Float3.Ones;

            var startScale = Float3.Ones;
            switch (trans.startData)
            {
                case TransformDataSRT srt:
                    {
                        startScale = srt.scale;
                        break;
                    }

                case TransformDataLookAt look:
                    {
                        startScale = Float3.Ones;
                        break;
                    }

                case TransformDataSQT sqt:
                    {
                        startScale = sqt.scale;
                        break;
                    }

                case null:
                    break;

                default:
                    throw new NotImplementedException("Unexpected TransformData of type '" + trans.startData?.GetType()?.Name + "'");
            }

            foreach (var up in trans.updates.EmptyIfNull())
            {
                switch (up)
                {
                    case TransformUpdateShift sh:
                    case TransformUpdateLookAt look:
                    case TransformUpdateRotateEuler up_euler:
                    case TransformUpdateRotateQuat up_quat:
                    case TransformUpdateToEuler up_euler_:
                    case TransformUpdateToQuat up_euler__:
                            continue;

                    case TransformUpdateScaleUniform up_unif:
                        {
                            // A uniform update scales every axis; for example, (2, 1, 1) with a
                            // factor of 3 becomes (6, 3, 3).
                            startScale *= (float)up_unif.scale;
                            break;
                        }

                    case TransformUpdateScaleNonuniform up_unif:
                        {
                            startScale *= up_unif.scale;
                            break;
                        }

                    default:
                        throw new NotImplementedException("Unexpected TransformUpdate type: " + up?.GetType()?.Name);
                }
            }

            return startScale;
        }

        /// <summary>
        /// Local translation only: parents are not consulted, and scale and rotation updates do not
        /// move it, unlike the D part that ResolveIntoBaseMatrix produces.
        /// </summary>
        public static Float3 ResolveTranslation(this TransformComplete trans)
        {
            if (trans == null)
                return Float3.Origin;

            var startPos = Float3.Origin;
            switch (trans.startData)
            {
                case TransformDataSRT srt:
                    {
                        startPos = srt.translation;
                        break;
                    }

                case TransformDataLookAt look:
                    {
                        // For look-at start data, the position is the eye point.
                        startPos = look.eye;
                        break;
                    }

                case TransformDataSQT sqt:
                    {
                        startPos = sqt.translation;
                        break;
                    }

                case null:
                    break;

                default:
                    throw new NotImplementedException("Unexpected TransformData of type '" + trans.startData.GetType().Name + "'");
            }

            foreach (var up in trans.updates.EmptyIfNull())
            {
                switch (up)
                {
                    case TransformUpdateShift sh:
                        {
                            // Shifts add up; for example, translation (1, 0, 0) followed by a
                            // shift of (0, 2, 0) gives (1, 2, 0).
                            startPos += sh.moveBy;
                            break;
                        }

                    case TransformUpdateLookAt look:
                    case TransformUpdateScaleUniform up_unif:
                    case TransformUpdateScaleNonuniform up_unif_nu:
                    case TransformUpdateRotateEuler up_euler:
                    case TransformUpdateRotateQuat up_quat:
                    case TransformUpdateToEuler up_euler_:
                    case TransformUpdateToQuat up_euler__:
                        continue;

                    default:
                        throw new NotImplementedException("Unexpected TransformUpdate type: " + up.GetType().Name);
                }
            }

            return startPos;
        }

        /// <summary>
        /// Tracks Euler angles in degrees through the updates. It also tracks position, because
        /// look-at updates aim from wherever earlier shifts have moved the point. Quaternion start
        /// data and quaternion updates leave the angles unchanged.
        /// </summary>
        public static Float3 ResolveEuler(this TransformComplete trans)
        {
            if (trans == null)
                return Float3.Origin;

            var startPos = Float3.Origin;
            var startEuler = Float3.Origin;
            switch (trans.startData)
            {
                case TransformDataSRT srt:
                    {
                        startPos = srt.translation;
                        startEuler = srt.euler;
                        break;
                    }

                case TransformDataLookAt look:
                    {
                        startPos = look.eye;

                        var diff = Float3.FromTo(look.eye, look.lookAt);

                        // X comes from Psi and Y from negated Theta of the eye-to-target vector,
                        // both converted to degrees. Roll (Z) is always zero, and nominalUp is not
                        // used.
                        startEuler = new Float3(
                            Angle.RadiansToDegrees(Float3.CalculatePsi(diff)),
                            Angle.RadiansToDegrees(-Float3.CalculateTheta(diff)),
                            0);
                        break;
                    }

                case TransformDataSQT sqt:
                    {
                        startPos = sqt.translation;
                        startEuler = Float3.Origin;
                        break;
                    }

                case null:
                    break;

                default:
                    throw new NotImplementedException("Unexpected TransformData of type '" + trans.startData.GetType().Name + "'");
            }

            foreach (var up in trans.updates.EmptyIfNull())
            {
                switch (up)
                {
                    case TransformUpdateShift sh:
                        {
                            startPos += sh.moveBy;
                            break;
                        }

                    case TransformUpdateLookAt look:
                        {
                            //Lerp the 'euler angle' to the Look angle
                            var diff = Float3.FromTo(startPos, look.rotateToFacePt);
                            
                            var lookAngle = new Float3(
                                Angle.RadiansToDegrees(Float3.CalculatePsi(diff)),
                                Angle.RadiansToDegrees(-Float3.CalculateTheta(diff)),
                                0);

                            // Moves toward the aim angles by percageToMove using LerpEulerClosest.
                            startEuler = Interp.LerpEulerClosest(startEuler, lookAngle, (float)look.percentageToMove);
                            break;
                        }

                    case TransformUpdateScaleUniform up_unif:
                    case TransformUpdateScaleNonuniform up_unif_nu:
                        continue;

                    case TransformUpdateRotateEuler up_euler:
                        {
                            // Relative rotations add to the angles component by component in
                            // degrees; they are not composed as rotations.
                            startEuler += up_euler.euler;
                            break;
                        }

                    case TransformUpdateRotateQuat up_quat:
                        continue;

                    case TransformUpdateToEuler up_euler_:
                        {
                            // Interpolates toward the absolute target angles by percentageToMove.
                            startEuler = Interp.LerpEulerClosest(startEuler, up_euler_.rotateToEuler, (float)up_euler_.percentageToMove);
                            break;
                        }

                    case TransformUpdateToQuat up_quat_:
                        continue;

                    default:
                        throw new NotImplementedException("Unexpected TransformUpdate type: " + up.GetType().Name);
                }
            }

            return startEuler;
        }

        /// <summary>
        /// Returns null when there is no transform or no start data, even if the update list holds
        /// shifts; otherwise returns the same value as ResolveTranslation.
        /// </summary>
        public static Float3? ResolveOptionalTranslation(this TransformComplete trans)
        {
            if (trans?.startData == null)
                return null;

            return trans.ResolveTranslation();
        }

    }
}
