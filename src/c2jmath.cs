/*
 * Static wrappers that give C-style math function names (square root, powers, logarithms,
 * trigonometry, rounding, absolute value, min and max) over java.lang.Math. Most methods pass
 * their argument straight through. The hyperbolic functions and the base-10 logarithm are computed
 * here from exp and log, and ctanh is built from csinh and ccosh. No state is shared, so the
 * methods can be called in any order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;


internal class c2jmath : global::java.lang.Object
{
	[LineNumberTable(100), MethodImpl(MethodImplOptions.NoInlining)]
	public static double csinh(double a)
	{
		// Hyperbolic sine as (e^a - e^-a) / 2; for example, a = 0 gives (1 - 1) / 2 = 0, and the
		// result is odd in a.
		return (global::java.lang.Math.exp(a) - global::java.lang.Math.exp(-a)) / 2.0;
	}

	[LineNumberTable(105), MethodImpl(MethodImplOptions.NoInlining)]
	public static double ccosh(double a)
	{
		// Hyperbolic cosine as (e^a + e^-a) / 2; a = 0 gives (1 + 1) / 2 = 1, its smallest value.
		return (global::java.lang.Math.exp(a) + global::java.lang.Math.exp(-a)) / 2.0;
	}

	[LineNumberTable(1), MethodImpl(MethodImplOptions.NoInlining)]
	internal c2jmath()
	{
	}

	[LineNumberTable(5), MethodImpl(MethodImplOptions.NoInlining)]
	public static double csqrt(double a)
	{
		// A negative argument yields NaN rather than throwing.
		return global::java.lang.Math.sqrt(a);
	}

	[LineNumberTable(10), MethodImpl(MethodImplOptions.NoInlining)]
	public static double cexp(double a)
	{
		return global::java.lang.Math.exp(a);
	}

	[LineNumberTable(15), MethodImpl(MethodImplOptions.NoInlining)]
	public static double cpow(double a, double b)
	{
		return global::java.lang.Math.pow(a, b);
	}

	[LineNumberTable(20), MethodImpl(MethodImplOptions.NoInlining)]
	public static double cfloor(double a)
	{
		return global::java.lang.Math.floor(a);
	}

	[LineNumberTable(25), MethodImpl(MethodImplOptions.NoInlining)]
	public static double clog(double a)
	{
		// Natural log: 0 yields negative infinity and a negative argument yields NaN.
		return global::java.lang.Math.log(a);
	}

	[LineNumberTable(30), MethodImpl(MethodImplOptions.NoInlining)]
	public static double cfabs(double a)
	{
		return global::java.lang.Math.abs(a);
	}

	[LineNumberTable(35), MethodImpl(MethodImplOptions.NoInlining)]
	public static int cabs(int a)
	{
		// Integer.MIN_VALUE comes back unchanged and negative, because its positive counterpart
		// does not fit in an int.
		return global::java.lang.Math.abs(a);
	}

	[LineNumberTable(40), MethodImpl(MethodImplOptions.NoInlining)]
	public static long clabs(long a)
	{
		return global::java.lang.Math.abs(a);
	}

	public static int cmin(int a, int b)
	{
		return (a < b) ? a : b;
	}

	public static int cmax(int a, int b)
	{
		return (a > b) ? a : b;
	}

	[LineNumberTable(55), MethodImpl(MethodImplOptions.NoInlining)]
	public static double csin(double a)
	{
		return global::java.lang.Math.sin(a);
	}

	[LineNumberTable(60), MethodImpl(MethodImplOptions.NoInlining)]
	public static double ctan(double a)
	{
		return global::java.lang.Math.tan(a);
	}

	[LineNumberTable(65), MethodImpl(MethodImplOptions.NoInlining)]
	public static double ccos(double a)
	{
		return global::java.lang.Math.cos(a);
	}

	[LineNumberTable(70), MethodImpl(MethodImplOptions.NoInlining)]
	public static double catan(double a)
	{
		return global::java.lang.Math.atan(a);
	}

	[LineNumberTable(75), MethodImpl(MethodImplOptions.NoInlining)]
	public static double casin(double a)
	{
		return global::java.lang.Math.asin(a);
	}

	[LineNumberTable(80), MethodImpl(MethodImplOptions.NoInlining)]
	public static double cacos(double a)
	{
		return global::java.lang.Math.acos(a);
	}

	[LineNumberTable(85), MethodImpl(MethodImplOptions.NoInlining)]
	public static double catan2(double a, double b)
	{
		// The first argument is the y coordinate and the second is x; the result lies in the range
		// -pi to pi.
		return global::java.lang.Math.atan2(a, b);
	}

	[LineNumberTable(90), MethodImpl(MethodImplOptions.NoInlining)]
	public static double cceil(double a)
	{
		return global::java.lang.Math.ceil(a);
	}

	[LineNumberTable(95), MethodImpl(MethodImplOptions.NoInlining)]
	public static double clog10(double a)
	{
		// Change of base, ln(a) / ln(10); for example, a = 100 gives 4.605 / 2.303 = 2.
		return global::java.lang.Math.log(a) / global::java.lang.Math.log(10.0);
	}

	[LineNumberTable(110), MethodImpl(MethodImplOptions.NoInlining)]
	public static double ctanh(double a)
	{
		// Computes sinh / cosh; a = 0 gives 0 / 1 = 0.
		return c2jmath.csinh(a) / c2jmath.ccosh(a);
	}

	[LineNumberTable(115), MethodImpl(MethodImplOptions.NoInlining)]
	public static double crint(double a)
	{
		// Rounds to the nearest whole number, and ties go to the even neighbour: 2.5 becomes 2.0
		// and 3.5 becomes 4.0.
		return global::java.lang.Math.rint(a);
	}
}
