using System;

public enum EasingType
{
    /// <summary>
    /// Linear Type. actually, No Easing
    /// </summary>
    Linear,
    /// <summary>
    /// Sine Type 
    /// </summary>
    Sine,
    /// <summary>
    /// Quadratic Type 
    /// </summary>
    Quadratic,
    /// <summary>
    /// Cubic Type 
    /// </summary>
    Cubic,
    /// <summary>
    /// Quartic Type 
    /// </summary>
    Quartic,
    /// <summary>
    /// Quintic Type 
    /// </summary>
    Quintic,
    /// <summary>
    /// Step Type 
    /// </summary>
    Step
}
/// <summary>
/// All functions expect linearStep in 0..1. Step switches from 0 to 1 at 0.5.
/// </summary>
public static class CutsceneEasing
{
    /// <summary> 
    /// </summary> 
    /// <param name="linearStep">0 ~ 1</param> 
    /// <param name="acceleration">-1 ~ 1</param> 
    /// <param name="type">Kind of method.</param> 
    /// <returns>0 ~ 1</returns> 
    public static float Ease(double linearStep, float acceleration, EasingType type)
    {
        // Positive acceleration eases in, negative eases out, and 0 stays linear. The result is
        // then blended by |acceleration|.
        float Value = (acceleration > 0f) ? CutsceneEasing.EaseIn(linearStep, type) : ((acceleration < 0f) ? CutsceneEasing.EaseOut(linearStep, type) : (float)linearStep);
        return CutsceneEasing.MathHelper.Lerp(linearStep, Value, Math.Abs(acceleration));
    }
    /// <summary> 
    /// </summary> 
    /// <param name="linearStep">0 ~ 1</param> 
    /// <param name="type">Kind of Method.</param> 
    /// <returns>0 ~ 1</returns> 
    public static float EaseIn(double linearStep, EasingType type)
    {
        switch (type)
        {
            case EasingType.Step:
                return (float)((linearStep < (1.0 / 2.0)) ? 0 : 1);
            case EasingType.Linear:
                return (float)linearStep;
            case EasingType.Sine:
                return Sine.EaseIn(linearStep);
            case EasingType.Quadratic:
                return Power.EaseIn(linearStep, 2);
            case EasingType.Cubic:
                return Power.EaseIn(linearStep, 3);
            case EasingType.Quartic:
                return Power.EaseIn(linearStep, 4);
            case EasingType.Quintic:
                return Power.EaseIn(linearStep, 5);
            default:
                throw new NotImplementedException();
        }
    }
    /// <summary> 
    /// </summary> 
    /// <param name="linearStep">0 ~ 1</param> 
    /// <param name="type">Kind of Method.</param> 
    /// <returns>0 ~ 1</returns> 
    public static float EaseOut(double linearStep, EasingType type)
    {
        switch (type)
        {
            case EasingType.Step:
                return (float)((linearStep < (1.0 / 2.0)) ? 0 : 1);
            case EasingType.Linear:
                return (float)linearStep;
            case EasingType.Sine:
                return Sine.EaseOut(linearStep);
            case EasingType.Quadratic:
                return Power.EaseOut(linearStep, 2);
            case EasingType.Cubic:
                return Power.EaseOut(linearStep, 3);
            case EasingType.Quartic:
                return Power.EaseOut(linearStep, 4);
            case EasingType.Quintic:
                return Power.EaseOut(linearStep, 5);
            default:
                throw new NotImplementedException();
        }
    }
    /// <summary> 
    /// </summary> 
    /// <param name="linearStep">0 ~ 1</param> 
    /// <param name="easeInType">Kind of Method for First 50%.</param> 
    /// <param name="easeOutType">Kind of Method for last 50%.</param> 
    /// <returns>0 ~ 1</returns> 
    public static float EaseInOut(double linearStep, EasingType easeInType, EasingType easeOutType)
    {
        // EaseInOut is applied to the whole step with either type, so the curve can jump at 0.5
        // when the two types differ.
        return (linearStep < (1.0 / 2.0)) ? CutsceneEasing.EaseInOut(linearStep, easeInType) : CutsceneEasing.EaseInOut(linearStep, easeOutType);
    }
    /// <summary> 
    /// </summary> 
    /// <param name="linearStep">0 ~ 1</param> 
    /// <param name="type">Kind of Method for First 50%.</param> 
    /// <returns>0 ~ 1</returns> 
    public static float EaseInOut(double linearStep, EasingType type)
    {
        switch (type)
        {
            case EasingType.Step:
                return (float)((linearStep < (1.0 / 2.0)) ? 0 : 1);
            case EasingType.Linear:
                return (float)linearStep;
            case EasingType.Sine:
                return Sine.EaseInOut(linearStep);
            case EasingType.Quadratic:
                return Power.EaseInOut(linearStep, 2);
            case EasingType.Cubic:
                return Power.EaseInOut(linearStep, 3);
            case EasingType.Quartic:
                return Power.EaseInOut(linearStep, 4);
            case EasingType.Quintic:
                return Power.EaseInOut(linearStep, 5);
            default:
                // Any value outside the listed enum members throws.
                throw new NotImplementedException();
        }
    }

    private static class Sine
    {
        public static float EaseIn(double s)
        {
            // sin(s*pi/2 - pi/2) + 1 maps 0 to 0 and 1 to 1. At 0.5 it gives about 0.29.
            return (float)Math.Sin(s * MathHelper.HalfPi - MathHelper.HalfPi) + 1f;
        }
        public static float EaseOut(double s)
        {
            return (float)Math.Sin(s * MathHelper.HalfPi);
        }
        public static float EaseInOut(double s)
        {
            return (float)(Math.Sin(s * MathHelper.Pi - MathHelper.HalfPi) + 1.0) / 2f;
        }
    }
    private static class Power
    {
        public static float EaseIn(double s, int power)
        {
            return (float)(Math.Pow(s, power));
        }
        public static float EaseOut(double s, int power)
        {
            // Odd powers already keep (s-1)^p negative. Even powers need a flip, e.g. power 2 at
            // s=0.5 gives -(0.25-1) = 0.75.
            var sign = power % 2 == 0 ? -1 : 1;
            return (float)(sign * (Math.Pow(s - 1, power) + sign));
        }
        public static float EaseInOut(double s, int power)
        {
            // The step is doubled so each half of the curve covers 0..2. The second half mirrors
            // the ease-out around (1,1) scaled by 1/2.
            s *= 2;
            if (s < 1) return EaseIn(s, power) / 2;
            var sign = power % 2 == 0 ? -1 : 1;
            return (float)(sign / 2.0 * (Math.Pow(s - 2, power) + sign * 2));
        }
    }
    public static class MathHelper
    {
        /// <summary>
        /// The value of Pi as a float.
        /// </summary>
        public const float Pi = (float)(Math.PI);

        /// <summary>
        /// Half of Pi.
        /// </summary>
        public const float HalfPi = Pi / 2;

        /// <summary>
        /// Linear interpolation.
        /// </summary>
        public static float Lerp(double from, double to, double step)
        {
            // The step is not clamped, so values outside 0..1 extrapolate.
            return (float)((to - from) * step + from);
        }
    }
}
