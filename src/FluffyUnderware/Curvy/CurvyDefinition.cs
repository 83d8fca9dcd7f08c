/*
 * Enums that configure spline interpolation, clamping, gizmo display, orientation and update
 * timing. CurvySplineGizmos is a [Flags] set whose bits combine, and All covers every listed bit.
 */
using System;

public enum CurvyInterpolation { Linear, CatmulRom, TCB, Bezier }
public enum CurvyClamping { Clamp, Loop, PingPong }
[Flags]
public enum CurvySplineGizmos { None = 0, Curve = 2, Approximation = 4, Tangents = 8, Orientation = 16, Labels = 32, UserValues = 64, Network = 128, All=0xffff }
public enum CurvyOrientation { None, Tangent, ControlPoints }
public enum CurvyOrientationSwirl { None = 0, Segment, Spline }
public enum CurvyInitialUpDefinition { ControlPoint, MinAxis }

namespace FluffyUnderware.Curvy
{
	public enum CurvyUpdateMethod { Update, LateUpdate, FixedUpdate };
}
