using System;
namespace matinvert
{
	/// <summary>
	/// Matrix inversion for the least-squares normal equations.
	/// </summary>
	public class matinvert1
	{
		/// <summary>
		/// Inverts the leading n x n block of a (0-based) in place by Gauss-Jordan elimination with
		/// row pivoting. Returns 0, or 1 if the matrix is singular; a is then left unchanged.
		/// det gets the determinant, minpivot the smallest absolute pivot.
		/// </summary>
		public int matinv(ref double[,] a, int n, ref double det, ref double minpivot)
		{
			int i, j, k, p;
			double f, max = 0;
			double[,] m = new double[n, n];
			double[,] b = new double[n, n];   // becomes the inverse

			for (i = 0; i < n; i++)
				for (j = 0; j < n; j++)
				{
					m[i, j] = a[i, j];
					if (Math.Abs(m[i, j]) > max) max = Math.Abs(m[i, j]);
				}
			for (i = 0; i < n; i++) b[i, i] = 1;
			det = 1;
			minpivot = max;
			for (k = 0; k < n; k++)
			{
				p = k;
				for (i = k + 1; i < n; i++)
					if (Math.Abs(m[i, k]) > Math.Abs(m[p, k])) p = i;
				if (Math.Abs(m[p, k]) <= 1e-12 * max)
				{
					det = 0;
					minpivot = Math.Abs(m[p, k]);
					return 1;
				}
				if (p != k)
				{
					for (j = 0; j < n; j++)
					{
						f = m[k, j]; m[k, j] = m[p, j]; m[p, j] = f;
						f = b[k, j]; b[k, j] = b[p, j]; b[p, j] = f;
					}
					det = -det;
				}
				f = m[k, k];
				det *= f;
				if (Math.Abs(f) < minpivot) minpivot = Math.Abs(f);
				for (j = 0; j < n; j++)
				{
					m[k, j] /= f;
					b[k, j] /= f;
				}
				for (i = 0; i < n; i++)
				{
					if (i == k) continue;
					f = m[i, k];
					if (f == 0) continue;
					for (j = 0; j < n; j++)
					{
						m[i, j] -= f * m[k, j];
						b[i, j] -= f * b[k, j];
					}
				}
			}
			for (i = 0; i < n; i++)
				for (j = 0; j < n; j++)
					a[i, j] = b[i, j];
			return 0;
		}
	}
}
