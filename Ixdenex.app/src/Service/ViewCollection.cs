using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.View.SimpleView;
using Ixdenex.gui;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// Every view of the program, one instance per key, made on first request.
    /// </summary>
    public static class ViewCollection
    {
        private static readonly Dictionary<string, Control> ViewDic = new Dictionary<string, Control>();

        /// <summary>The views of the main view's stages, by their view-data name.</summary>
        public static Dictionary<string, BaseView> BaseMainViewDic { get; } = new Dictionary<string, BaseView>();

        /// <summary>The eight DCA / group views.</summary>
        public static List<DcaView> DcaViewList { get; } = Enumerable.Range(0, 8).Select(i => GetView<DcaView>("DcaView" + i)).ToList();

        public static IEnumerable<BaseView> Views => ViewDic.Values.OfType<BaseView>().ToList();

        /// <summary>The view of this type, by the type's name.</summary>
        public static T GetView<T>() where T : Control
        {
            return GetView<T>(typeof(T).Name);
        }

        /// <summary>The view under this key; made (and initialised) on first request.</summary>
        public static T GetView<T>(string key) where T : Control
        {
            if (!ViewDic.TryGetValue(key, out var view))
                view = AddView(key, typeof(T));
            return view as T;
        }

        /// <summary>The view of the class viewName in namespace nameSpace, in this assembly.</summary>
        public static BaseView GetBaseView(string viewName, string nameSpace)
        {
            if (!ViewDic.TryGetValue(viewName, out var view))
                view = AddView(viewName, Assembly.GetExecutingAssembly().GetType(nameSpace + "." + viewName, true));
            return view as BaseView;
        }

        public static void AddUserControl<T>(string key, Control control) where T : Control
        {
            ViewDic[key] = control;
        }

        public static void AddBaseMainView(string key, BaseView view)
        {
            BaseMainViewDic[key] = view;
        }

        /// <summary>
        /// Gives every view of this type the data of channel chanNumber.
        /// </summary>
        public static void UpdateViewData(Type viewType, int chanNumber, EViewType inOrOut, int rerver)
        {
            foreach (var view in ViewsOf(viewType))
                SetViewData(view, ViewDataService.GetViewData(ViewDataType(view), chanNumber, inOrOut, rerver));
        }

        /// <summary>
        /// Gives every view of this type the data of this page of the mixer matrix.
        /// </summary>
        public static void UpdateViewData(Type viewType, MatrixParm matrixParm, List<int> visiList)
        {
            foreach (var view in ViewsOf(viewType))
                SetViewData(view, ViewDataService.GetViewData(ViewDataType(view) ?? typeof(MatrixViewData), matrixParm, visiList));
        }

        private static Control AddView(string key, Type type)
        {
            var view = (Control)Activator.CreateInstance(type);
            (view as BaseView)?.Init();
            ViewDic[key] = view;
            return view;
        }

        private static IEnumerable<BaseView> ViewsOf(Type viewType)
        {
            return Views.Concat(BaseMainViewDic.Values).Where(v => v.GetType() == viewType).Distinct().ToList();
        }

        /// <summary>
        /// The view's data class: the one it was given by name, else its own name plus "Data".
        /// </summary>
        private static Type ViewDataType(BaseView view)
        {
            var name = view.ViewDataString ?? view.GetType().Name + "Data";
            return Assembly.GetExecutingAssembly().GetType(view.GetType().Namespace + "." + name, false);
        }

        private static void SetViewData(BaseView view, IViewData viewData)
        {
            if (viewData != null)
                view.ViewData = viewData;
        }
    }
}
