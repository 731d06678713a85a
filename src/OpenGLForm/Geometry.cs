/*
 * Plain value types for vectors, matrices and the arcball, plus the shared view state and rotation
 * math. The matrix structs index their fields as a flat array by pinning the first field, so index
 * order follows declaration order. ArcBallDrag maps the drag point onto the sphere and builds the
 * rotation from StVec to EnVec. It composes that with LastRot into ThisRot and copies the result
 * into Transform's upper 3x3, which the renderer multiplies and the haptic step inverts. StVec and
 * LastRot must hold the press state before any drag is processed.
 */
using System;

/// <summary>Three floats, 12 bytes.</summary>
public struct Vector3d
{
    public float x, y, z;
}

public struct Tuple2f_t
{
    public float x, y;
}

public struct Tuple3f_t
{
    public float x, y, z;
}

/// <summary>3x3 rotation, column-major.</summary>
public unsafe struct Matrix3f_t
{
    public float m0, m1, m2, m3, m4, m5, m6, m7, m8;

    public float this[int i]
    {
        // Relies on the nine fields being laid out in order, so m[i] is the i-th field.
        get { fixed (float* m = &m0) return m[i]; }
        set { fixed (float* m = &m0) m[i] = value; }
    }
}

/// <summary>4x4 transform, column-major as glMultMatrixf takes it.</summary>
public unsafe struct Matrix4f_t
{
    public float m0, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15;

    public float this[int i]
    {
        get { fixed (float* m = &m0) return m[i]; }
        set { fixed (float* m = &m0) m[i] = value; }
    }
}

/// <summary>Radius, polar angle from +z and azimuth in the xy plane.</summary>
public struct SphericalCoords
{
    public float r, theta, phi;
}

/// <summary>The arcball: the press vector first, then the drag vector and the window scale.</summary>
public struct ArcBall_t
{
    public Tuple3f_t StVec;
    public Tuple3f_t EnVec;
    public float AdjustWidth;
    public float AdjustHeight;
}

/// <summary>A plane n.p + d = 0.</summary>
public struct Plane
{
    public Vector3d normal;
    public float d;
}

/// <summary>A matrix of doubles as glGetDoublev fills it.</summary>
public unsafe struct lx
{
    public fixed double m[16];
}

/// <summary>A 200-byte char buffer.</summary>
public unsafe struct CharBuffer200
{
    public fixed sbyte buf[200];
}

namespace OpenGLForm
{
    internal unsafe partial class Module1
    {
        internal static Vector3d translationVector;
        internal static Vector3d initialTransform;
        /// <summary>
        /// Starts as identity; ArcBallDrag overwrites only its rotation block.
        /// </summary>
        internal static Matrix4f_t Transform = Identity4();
        internal static Matrix4f_t initialTransformMatrix = Identity4();
        internal static Matrix3f_t LastRot = Identity3();
        internal static Matrix3f_t initialLastRot = Identity3();
        internal static Matrix3f_t ThisRot = Identity3();
        internal static Matrix3f_t initialThisRot = Identity3();
        internal static float zt;
        internal static int ScreenWidth, ScreenHeight;
        internal static bool stillActive;

        internal static Matrix4f_t Identity4()
        {
            Matrix4f_t m = default(Matrix4f_t);
            // i % 5 == 0 selects 0, 5, 10 and 15, the diagonal of a flat 4x4.
            for (int i = 0; i < 16; i++) m[i] = i % 5 == 0 ? 1f : 0f;
            return m;
        }

        internal static Matrix3f_t Identity3()
        {
            Matrix3f_t m = default(Matrix3f_t);
            // i % 4 == 0 selects 0, 4 and 8, the diagonal of a flat 3x3.
            for (int i = 0; i < 9; i++) m[i] = i % 4 == 0 ? 1f : 0f;
            return m;
        }

        internal static void SetVector3d(Vector3d* v, float x, float y, float z)
        {
            v->x = x;
            v->y = y;
            v->z = z;
        }

        internal static void SphericalToVector(Vector3d* result, SphericalCoords sph)
        {
            // theta = 0 gives (0, 0, r); theta = π/2 with phi = 0 gives (r, 0, 0).
            SetVector3d(result, sph.r * (float)(Math.Sin(sph.theta) * Math.Cos(sph.phi)), sph.r * (float)(Math.Sin(sph.theta) * Math.Sin(sph.phi)), sph.r * (float)Math.Cos(sph.theta));
        }

        /// <summary>
        /// Maps a window point onto the unit sphere: points outside the ball land on its rim.
        /// </summary>
        internal static void ArcBallMapToSphere(ArcBall_t* arcBall, Tuple2f_t* NewPt, Tuple3f_t* NewVec)
        {
            // Scales the window point and shifts it so 0 maps to -1; y is flipped because window y
            // grows downward.
            float x = NewPt->x * arcBall->AdjustWidth - 1f;
            float y = 1f - NewPt->y * arcBall->AdjustHeight;
            float length = x * x + y * y;
            // Outside the unit disc the point is normalised onto the rim with z = 0; inside, it is
            // lifted onto the hemisphere, so (0.6, 0) gives z = 0.8.
            if (length > 1f)
            {
                float norm = 1f / (float)Math.Sqrt(length);
                NewVec->x = x * norm; NewVec->y = y * norm; NewVec->z = 0f;
            }
            else
            {
                NewVec->x = x; NewVec->y = y; NewVec->z = (float)Math.Sqrt(1f - length);
            }
        }

        /// <summary>
        /// The rotation that takes the press vector to the drag vector, composed with LastRot into
        /// ThisRot and written into Transform's rotation part.
        /// </summary>
        internal static void ArcBallDrag(ArcBall_t* arcBall, Tuple2f_t* NewPt)
        {
            ArcBallMapToSphere(arcBall, NewPt, &arcBall->EnVec);
            Tuple3f_t s = arcBall->StVec, e = arcBall->EnVec;
            // The cross product and dot product form an unnormalised quaternion that rotates by
            // twice the angle between the vectors, so a 45° drag on the ball turns the molecule
            // 90°.
            float px = s.y * e.z - s.z * e.y, py = s.z * e.x - s.x * e.z, pz = s.x * e.y - s.y * e.x;
            float qw = s.x * e.x + s.y * e.y + s.z * e.z;
            // Nearly parallel vectors give the identity rotation.
            if (px * px + py * py + pz * pz <= 1e-10f) { px = py = pz = 0f; qw = 1f; }
            // Dividing by the squared norm through k normalises the quaternion, so no separate
            // step is needed.
            float n = px * px + py * py + pz * pz + qw * qw, k = n > 0f ? 2f / n : 0f;
            Matrix3f_t r = default(Matrix3f_t);
            // Column-major: r[3] is row 0, column 1.
            r[0] = 1f - (py * py + pz * pz) * k; r[3] = (px * py - qw * pz) * k; r[6] = (px * pz + qw * py) * k;
            r[1] = (px * py + qw * pz) * k; r[4] = 1f - (px * px + pz * pz) * k; r[7] = (py * pz - qw * px) * k;
            r[2] = (px * pz - qw * py) * k; r[5] = (py * pz + qw * px) * k; r[8] = 1f - (px * px + py * py) * k;
            Matrix3f_t last = LastRot, result = default(Matrix3f_t);
            // result = r × LastRot, so the new drag applies after the earlier rotation.
            for (int c = 0; c < 3; c++)
                for (int row = 0; row < 3; row++)
                    result[c * 3 + row] = r[row] * last[c * 3] + r[3 + row] * last[c * 3 + 1] + r[6 + row] * last[c * 3 + 2];
            ThisRot = result;
            // Column c of Transform starts at c*4; the translation column and the bottom row are
            // left untouched.
            for (int c = 0; c < 3; c++)
                for (int row = 0; row < 3; row++)
                    Transform[c * 4 + row] = result[c * 3 + row];
        }
    }
}
