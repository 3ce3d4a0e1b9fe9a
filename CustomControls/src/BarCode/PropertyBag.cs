/*
 * Describes a property by name and type, and provides a bag that raises GetValue and SetValue
 * events so subscribers can supply or store property values.
 */
using System;

namespace CustomControls.BarCode
{
    /// <summary>
    /// 属性说明:名称与类型
    /// </summary>
    public class PropertySpec
    {
        private readonly string name;
        private readonly Type type;

        public PropertySpec(string name, Type type)
        {
            this.name = name;
            this.type = type;
        }

        public string Name { get { return name; } }

        public Type Type { get { return type; } }
    }

    /// <summary>
    /// 取值/设值时引发GetValue、SetValue事件的属性集合
    /// </summary>
    public class PropertyBag
    {
        public event PropertySpecEventHandler GetValue;
        public event PropertySpecEventHandler SetValue;

        protected virtual void OnGetValue(PropertySpecEventArgs e)
        {
            // The event is raised only when a handler is attached; with none, the call does
            // nothing and e is left unchanged.
            if (GetValue != null)
                GetValue(this, e);
        }

        protected virtual void OnSetValue(PropertySpecEventArgs e)
        {
            if (SetValue != null)
                SetValue(this, e);
        }
    }
}
