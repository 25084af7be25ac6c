// Stand-in for the DOTween plugin (DG.Tweening): linear tweens stepped each frame that reach their end value and call onComplete.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    public enum Ease
    {
        Linear,
    }

    public abstract class Tween
    {
        public TweenCallback onComplete;

        internal float delay;
        internal float duration;
        /// <summary>
        /// Tweens in this stub start as Linear, whereas DOTween's default ease is OutQuad, so an
        /// untouched tween moves evenly here instead of slowing toward its end.
        /// </summary>
        internal Ease ease = Ease.Linear;
        float elapsed;
        bool started;
        internal bool finished;

        internal Tween(float duration)
        {
            this.duration = duration;
        }

        /// <summary>Reads the start value (first step after the delay).</summary>
        internal abstract void Begin();

        /// <summary>Sets the value at progress t in [0, 1].</summary>
        internal abstract void Apply(float t);

        internal void Step(float deltaTime)
        {
            elapsed += deltaTime;
            if (elapsed < delay)
            {
                return;
            }
            if (!started)
            {
                started = true;
                Begin();
            }
            // Progress goes to Apply unchanged, so the ease stored by SetEase has no effect and
            // every tween here is linear, unlike DOTween, which shapes t by the chosen ease curve.
            float t = duration <= 0f ? 1f : Mathf.Clamp01((elapsed - delay) / duration);
            Apply(t);
            if (t >= 1f)
            {
                Finish();
            }
        }

        internal void Finish()
        {
            if (finished)
            {
                return;
            }
            if (!started)
            {
                started = true;
                Begin();
            }
            Apply(1f);
            finished = true;
            DOTween.Remove(this);
            if (onComplete != null)
            {
                onComplete();
            }
        }

        /// <summary>Stops the tween where it is, without calling onComplete.</summary>
        public void Kill()
        {
            finished = true;
            DOTween.Remove(this);
        }
    }

    public abstract class Tweener : Tween
    {
        internal Tweener(float duration) : base(duration)
        {
        }
    }

    /// <summary>A tween of one value read and written through a getter and a setter.</summary>
    internal sealed class ValueTweener<T> : Tweener
    {
        readonly DOGetter<T> getter;
        readonly DOSetter<T> setter;
        readonly T endValue;
        readonly Func<T, T, float, T> lerp;
        T startValue;

        internal ValueTweener(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
            : base(duration)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.lerp = lerp;
        }

        internal override void Begin()
        {
            startValue = getter();
        }

        internal override void Apply(float t)
        {
            setter(lerp(startValue, endValue, t));
        }
    }

    public static class DOTween
    {
        static readonly List<Tween> s_active = new List<Tween>();
        static bool s_hooked;

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Add(new ValueTweener<float>(getter, setter, endValue, duration, Mathf.Lerp));
        }

        public static Tweener To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
        {
            return Add(new ValueTweener<Vector2>(getter, setter, endValue, duration, Vector2.Lerp));
        }

        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return Add(new ValueTweener<Vector3>(getter, setter, endValue, duration, Vector3.Lerp));
        }

        internal static Tweener ToColor(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            return Add(new ValueTweener<Color>(getter, setter, endValue, duration, Color.Lerp));
        }

        static Tweener Add(Tweener tween)
        {
            if (!s_hooked)
            {
                s_hooked = true;
                PluginRunner.Frame += Step;
            }
            PluginRunner.Ensure();
            s_active.Add(tween);
            return tween;
        }

        internal static void Remove(Tween tween)
        {
            s_active.Remove(tween);
        }

        static void Step(float deltaTime)
        {
            foreach (Tween tween in s_active.ToArray())
            {
                if (tween.finished)
                {
                    continue;
                }
                try
                {
                    tween.Step(deltaTime);
                }
                catch (Exception e)
                {
                    // The target is gone or its callback failed: drop the tween, as DOTween's safe mode does.
                    tween.finished = true;
                    s_active.Remove(tween);
                    Debug.LogError(e.ToString());
                }
            }
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            t.delay = delay;
            return t;
        }

        /// <summary>
        /// This stub only stores the ease, and Step never reads it, whereas DOTween changes the
        /// tween's curve to match.
        /// </summary>
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }

    public static class TweenExtensions
    {
        /// <summary>Jumps to the end value at once and calls onComplete; does nothing for a finished tween.</summary>
        public static void Complete(this Tween t)
        {
            t.Finish();
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.To(() => target.localScale, x => target.localScale = x, endValue, duration);
        }
    }

    public static class DOTweenModuleUI
    {
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return DOTween.To(() => target.alpha, x => target.alpha = x, endValue, duration);
        }

        public static Tweener DOFade(this Image target, float endValue, float duration)
        {
            return FadeGraphic(target, endValue, duration);
        }

        public static Tweener DOFade(this Text target, float endValue, float duration)
        {
            return FadeGraphic(target, endValue, duration);
        }

        public static Tweener DOColor(this Image target, Color endValue, float duration)
        {
            return DOTween.ToColor(() => target.color, x => target.color = x, endValue, duration);
        }

        static Tweener FadeGraphic(Graphic target, float endValue, float duration)
        {
            return DOTween.To(() => target.color.a, a =>
            {
                Color c = target.color;
                c.a = a;
                target.color = c;
            }, endValue, duration);
        }
    }
}
