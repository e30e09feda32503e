/*
 * Opens Converter_Form shown and pumped, and provides extension methods that reach its private
 * fields and methods by name through reflection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SerialCom.Tests
{
    /// <summary>
    /// Opens the window as Program does and reaches its designer fields and methods by name.
    /// </summary>
    public static class Reach
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static Converter_Form Open()
        {
            var form = new Converter_Form();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(this Converter_Form form, string name)
        {
            // GetField returns null when no private instance field has the name, so a wrong name
            // throws here, as does a cast to the wrong type.
            return (T)typeof(Converter_Form).GetField(name, Private).GetValue(form);
        }

        public static object Call(this Converter_Form form, string name, params object[] args)
        {
            try
            {
                // GetMethod by name alone needs that name to be unique among private instance
                // methods.
                return typeof(Converter_Form).GetMethod(name, Private).Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the method's own exception, so tests see it instead of the reflection
                // wrapper.
                throw e.InnerException;
            }
        }

        public static int Occurrences(this string text, string part)
        {
            // Splitting yields one more piece than there are matches: "a(true)b(true)" splits into
            // three pieces, giving 2.
            return text.Split(new[] { part }, StringSplitOptions.None).Length - 1;
        }

        public static void Press(this Converter_Form form, string button)
        {
            form.Get<Button>(button).PerformClick();
            // Pumping after the click lets posted messages and layout finish before the test reads
            // the form.
            Application.DoEvents();
        }
    }
}
