/*
 * Attaches per-control text checks to WinForms controls and reports failures through one
 * ErrorProvider. Add stores a control's check function, marks its result as passing and hooks the
 * control's Validating and Validated events. On Validating, empty text counts as passing without
 * running the check. Otherwise the check runs, and a non-null string it returns marks the control
 * failed and becomes its error text. On Validated, a control whose last result passed has its
 * error cleared, and Dispose detaches the handlers and releases the provider.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Obdevan.Telralin.BatchClient.Common.FormUtility
{
    public class FormValidtor : IDisposable
    {
        #region ivalidtor变量

        /// <summary>
        /// Set once Dispose has run, so repeated calls skip unhooking and disposing the provider
        /// again.
        /// </summary>
        private bool disposed = false;
        /// <summary>
        /// 事件提示对象
        /// </summary>
        private readonly ErrorProvider provider = new ErrorProvider();

        /// <summary>
        /// 关联验证函数字典
        /// </summary>
        private readonly Dictionary<Control, CheckValue> checkDictionary =
            new Dictionary<Control, CheckValue>();

        /// <summary>
        /// 关联控件验证结果字典
        /// </summary>
        private readonly Dictionary<Control, bool> checkResultDictionary =
            new Dictionary<Control, bool>();

        #endregion

        #region Public方法

        /// <summary>
        /// 构造FormValidtor方法
        /// </summary>
        public FormValidtor()
        {
        }

        /// <summary>
        /// 为FormValidtor添加指定的控件
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="function">控件的验证函数</param>
        public void Add(Control control, CheckValue function)
        {
            // Dictionary.Add throws for a control that was already added, and since this runs
            // first, a duplicate leaves both dictionaries and the event hooks unchanged.
            checkDictionary.Add(control, function);
            checkResultDictionary.Add(control, true);
            control.Validating += bindedControl_Validating;
            control.Validated += bindedControl_Validated;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region 内部事件处理方法

        /// <summary>
        /// 加载到FormValidtor的控件验证结束事件处理方法
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">表示System.Windows.Form.Control类中的事件数据</param>
        private void bindedControl_Validated(object sender, EventArgs e)
        {
            Control current = sender as Control;
            if (current != null && checkDictionary.ContainsKey(current))
            {
                // Both empty text and a passing check set true in Validating, so either case
                // removes an earlier message here, while a failed check keeps its message.
                if (checkResultDictionary[current] == true)
                {
                    provider.SetError(current, null);
                }
            }
        }

        /// <summary>
        /// 加载到FormValidtor的控件验证事件处理方法
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">表示System.ComponentModel.CancelEventArgs类中的事件数据</param>
        private void bindedControl_Validating(object sender, 
            System.ComponentModel.CancelEventArgs e)
        {
            Control current = sender as Control;
            // Clearing a field that showed an error marks it passing without calling the check,
            // and Validated then removes the message.
            if (current != null && checkDictionary.ContainsKey(current) && 
                current.Text.Length == 0)
            {
                checkResultDictionary[current] = true;
                return;
            }

            if (current != null && checkDictionary.ContainsKey(current) && 
                current.Text.Length > 0)
            {
                string checkResult = checkDictionary[current](current.Text);
                // e.Cancel is never set, so a failed check only shows its message and focus can
                // still leave the control.
                if (checkResult != null)
                {
                    checkResultDictionary[current] = false;
                    provider.SetError(current, checkResult);
                }
                else
                {
                    checkResultDictionary[current] = true;
                }
            }
        }

        #endregion

        #region 内部方法

        /// <summary>
        /// Dispose方法
        /// </summary>
        /// <param name="disposing">
        /// 如果disposing为true，该方法被用户的代码调用。
        /// 如果disposing为false，该方法被Runtime从internal finalizer调用。
        /// </param>
        private void Dispose(bool disposing)
        {
           if(!this.disposed)
            {
               if(disposing)
               {
                   // Handlers are detached before Clear, because the keys needed to reach each
                   // control are gone afterwards.
                   foreach (Control item in checkDictionary.Keys)
                   {
                       item.Validating -= bindedControl_Validating;
                       item.Validated -= bindedControl_Validated;
                   }

                   checkDictionary.Clear();
                   checkResultDictionary.Clear();
                   provider.Dispose();
               }
            }
            disposed = true;           
        }

        #endregion
    }
}
