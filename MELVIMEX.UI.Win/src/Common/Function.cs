using System;
using System.Data;
using System.IO;
using System.Reflection;
using MELVIMEX.SolveZa;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 功能窗体工厂: creates the screen a menu row names (Library = assembly name, ClassName = full
    /// type name) from the assemblies in the client's folder.
    /// </summary>
    public class Function
    {
        private static Function _Instance;
        public static Function GetInstance
        {
            get
            {
                if (_Instance == null) _Instance = new Function();
                return _Instance;
            }
        }

        /// <summary>
        /// The assembly named library: one already loaded, else library.dll from the client's folder
        /// (AppDomain base directory, or its bin sub-folder).
        /// </summary>
        public Assembly GetAssembly(string library)
        {
            if (string.IsNullOrEmpty(library)) return null;
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (string.Equals(asm.GetName().Name, library, StringComparison.OrdinalIgnoreCase)) return asm;
            }
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string dir in new string[] { baseDir, Path.Combine(baseDir, "bin") })
            {
                string file = Path.Combine(dir, library + ".dll");
                if (File.Exists(file)) return Assembly.LoadFrom(file);
                file = Path.Combine(dir, library + ".exe");
                if (File.Exists(file)) return Assembly.LoadFrom(file);
            }
            return null;
        }

        /// <summary>类型; 找不到时返回null</summary>
        public Type GetType(string library, string className)
        {
            Assembly asm = GetAssembly(library);
            if (asm == null) return null;
            return asm.GetType(className, false, true);
        }

        /// <summary>功能号对应的类型(从系统功能表取Library和ClassName)</summary>
        public Type GetType(string functionID)
        {
            DataRow row = GetFunctionRow(functionID);
            if (row == null) return null;
            return GetType(QConvert.ToString(row["Library"]), QConvert.ToString(row["ClassName"]));
        }

        /// <summary>
        /// Creates the form className from assembly library. The form runs its Init when it is first
        /// shown (BaseForm.OnHandleCreated), unless the caller has already called it.
        /// </summary>
        public BaseForm GetBaseForm(string library, string className)
        {
            Type type = GetType(library, className);
            if (type == null)
                throw new Exception(string.Format("找不到功能窗体: {0} ({1})", className, library));
            BaseForm form = Activator.CreateInstance(type) as BaseForm;
            if (form == null) return null;
            form.LibraryName = library;
            if (string.IsNullOrEmpty(form.FunctionID))
            {
                int index = className.LastIndexOf(".");
                form.FunctionID = className.Substring(index + 1);
            }
            return form;
        }

        /// <summary>功能号对应的窗体</summary>
        public BaseForm GetBaseForm(string functionID)
        {
            DataRow row = GetFunctionRow(functionID);
            if (row == null) return null;
            BaseForm form = GetBaseForm(QConvert.ToString(row["Library"]), QConvert.ToString(row["ClassName"]));
            if (form != null) form.FunctionID = functionID;
            return form;
        }

        /// <summary>
        /// 导航图打开: the edit form of a function, initialised, or null when the class is no edit form.
        /// </summary>
        public EditBaseForm Get_frmEditStardard(string functionID, string library, string className)
        {
            EditBaseForm form = GetBaseForm(library, className) as EditBaseForm;
            if (form == null) return null;
            form.FunctionID = functionID;
            form.Init();
            return form;
        }

        /// <summary>
        /// 打开指定功能的单据: creates the function's edit form and opens bill inObjectID in it.
        /// </summary>
        public BaseForm OpenFunctionEditBase(string functionID, int inObjectID)
        {
            BaseForm form = GetBaseForm(functionID);
            if (form == null)
                throw new Exception(string.Format("没有找到功能: {0}", functionID));
            form.Init();
            EditBaseForm editForm = form as EditBaseForm;
            if (editForm != null)
            {
                editForm.OperationType = "OPEN";
                editForm.OpenCurrentBill(inObjectID);
            }
            return form;
        }

        /// <summary>系统功能表中的一行(SysParameter.SysRightFunction, 再看用户功能权限表)</summary>
        private DataRow GetFunctionRow(string functionID)
        {
            if (string.IsNullOrEmpty(functionID)) return null;
            string filter = string.Format("FunctionID='{0}'", functionID.Replace("'", "''"));
            foreach (DataTable dt in new DataTable[] { SysParameter.SysRightFunction, SysParameter.UserRightFunction })
            {
                if (dt == null || !dt.Columns.Contains("FunctionID") || !dt.Columns.Contains("Library")) continue;
                DataRow[] rows = dt.Select(filter);
                if (rows.Length > 0) return rows[0];
            }
            return null;
        }
    }
}
