/*
 * Holds one arbitrary value in the Data dependency property; because it is a Freezable, it can sit
 * in resources and still take a binding, so elements outside the visual tree can reach the value.
 */
using System.Windows;

namespace AutoPrinterReplace
{
    /// <summary>
    /// プロパティ Freezable オブジェクトの実装
    /// </summary>
    public class BindingProxy : Freezable
    {
        /// <summary>
        /// Freezable オブジェクトの初期化時に呼び出されるインスタンス
        /// </summary>
        /// <returns></returns>
        protected override Freezable CreateInstanceCore()
        {
            // Freezable calls this when cloning, so it must return the derived type for copies to
            // keep Data.
            return new BindingProxy();
        }

        /// <summary>
        /// 依存プロパティ
        /// </summary>
        public static readonly DependencyProperty DataProperty = DependencyProperty.Register(
            "Data",
            typeof(object),
            typeof(BindingProxy),
            new UIPropertyMetadata(null));

        /// <summary>
        /// Freezable.DataProperty
        /// </summary>
        public object Data
        {
            // Both accessors only forward to the dependency property, since bindings and XAML read
            // and write it directly and skip the wrappers.
            get { return GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }
    }
}
