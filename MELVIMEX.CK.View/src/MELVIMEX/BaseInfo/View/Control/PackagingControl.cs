/*
 * Routes toolbar command names from an edit form to a PackagingManager and reports each outcome
 * back to that form. The form, reached through View, supplies the DataSet and the current object
 * ID that the manager loads into or creates against. The view must be set, through the constructor
 * or the View property, before any instance command runs, because those paths dereference it. The
 * static LoadData and DeleteBill forward straight to static manager methods, so list screens can
 * use them without an instance.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.Logic;
using System.Data;
namespace MELVIMEX.BaseInfo.View.Control
{
    public class PackagingControl : IViewControl
    {

       /// <summary>
       /// Created in both constructors, so every instance has one, and the same manager serves
       /// load, new, delete and save for the life of this control.
       /// </summary>
       private PackagingManager _PackagingManager ;
       private IViewEdit _View;

       public PackagingManager PackagingManager
       {
           get { return _PackagingManager; }
       }       
      public IViewEdit View
        {
            get
            {
                return _View;
            }
            set
            {
                _View = value;
            }
        }

     public PackagingControl()
     {
         _PackagingManager = new PackagingManager(); 
       }


     public PackagingControl(IViewEdit view)
     {
         _View = view ;
         _PackagingManager = new PackagingManager(); 
    }


      /// <summary>
      /// Loads the bill identified by the view's current object ID into the view's DataSet; a null
      /// DataSet raises an exception before the manager is called, so nothing is loaded.
      /// </summary>
      public void LoadData()
       {            
            
                if(_View.ObjectDataSet==null)
                {
                    throw new Exception("当前表单的数据源来null值，请设置!"); 
                }
                _PackagingManager.LoadBill(_View.CurrentInObjectID(),_View.ObjectDataSet );

               
          }

        public static void LoadData(string addedCon, DataSet dsListPackaging, int inCrossCompanyID)
        {
            PackagingManager.LoadData(addedCon, dsListPackaging, inCrossCompanyID);
        }
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            PackagingManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// Matches the exact, case-sensitive command name, and unknown names fall through the
        /// switch and do nothing; OPEN reloads through LoadData, while DELETEROW is handled by the
        /// view itself rather than the manager.
        /// </summary>
        public void ExecuteToolStripCommand(string commandName)
    {
          switch (commandName)
          {
              case "NEW":
                 New();
                 break;
              case "OPEN":
                 this.LoadData();
                 break;
              case "DELETE":
                 Delete();
                 break;
              case "SAVE":
                Save();
                break;
              case "EXIT":
                Exit();
                break;
              case "PRINTVIEW":
                PrintView();
                break;
              case "PRINT":
                Print();
                break;
              case "REFRESH":
                Refresh();
                break;
              case "DELETEROW":
                 _View.Remove();
                 break;
            }
        }


        /// <summary>
        /// 执行“新建”方法。
        /// </summary>
        private void New()
        {
            // The manager's success flag goes back to the view with the command name so the view
            // can react; DELETE and SAVE follow the same pattern.
            bool  isSucess = _PackagingManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", isSucess);
        }

        /// <summary>
        /// 执行“删除”方法。
        /// </summary>
        private void Delete()
        {
            bool isSucess = _PackagingManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", isSucess);
        }

        /// <summary>
        /// 保存方法。
        /// </summary>
        private void Save()
        {
            bool isSucess  = _PackagingManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", isSucess);

 

        }

        /// <summary>
        /// 退出方法。
        /// </summary>
        private void Exit()
        {
            ;
        }

        /// <summary>
        /// 打印预览方法。
        /// </summary>
        private void PrintView()
        {  

        }

        /// <summary>
        /// 打印方法。
        /// </summary>
        private void Print()
        {
            
        }

        /// <summary>
        /// 刷新方法。
        /// </summary>
        private void Refresh()
        {
            
        }


       public  bool ExecuteCommand(object  sender,params object[] prm)
        {
           return true;
 
        }





    }
}
