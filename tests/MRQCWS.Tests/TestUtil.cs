/*
 * Answers modal dialogs that tests trigger, and reads private fields of forms and controls. A
 * WinForms Timer polls Application.OpenForms every 50 ms. Because it ticks on the UI thread, it
 * also fires inside a dialog's own message loop. Each newly seen visible modal form is logged to
 * Seen and then gets the next queued answer, or OK once the queue is empty. A Modal must exist
 * before the action that opens a dialog and be disposed after it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// 测试共用一个数据库和WinForms的打开窗体列表，逐个运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELBEREX.MRQCWS.Tests
{
    /// <summary>
    /// 回答模态窗体（MessageBox、对话框）：计时器在Application.OpenForms中找到新的模态窗体，按顺序交给给定的处理
    /// </summary>
    public sealed class Modal : IDisposable
    {
        private readonly Timer m_timer = new Timer();
        private readonly Queue<Action<Form>> m_answers = new Queue<Action<Form>>();
        /// <summary>
        /// Remembers forms already answered, so a dialog that is still visible while closing is not
        /// answered a second time.
        /// </summary>
        private readonly List<Form> m_handled = new List<Form>();
        /// <summary>已回答的窗体标题及消息文本</summary>
        public readonly List<string> Seen = new List<string>();

        public Modal(params Action<Form>[] answers)
        {
            foreach (Action<Form> a in answers) m_answers.Enqueue(a);
            m_timer.Interval = 50;
            m_timer.Tick += onTick;
            m_timer.Start();
        }

        /// <summary>以给定结果关闭窗体</summary>
        public static Action<Form> Result(DialogResult result)
        {
            // Setting DialogResult on a form shown modally closes it with that result.
            return f => f.DialogResult = result;
        }

        /// <summary>取窗体的私有字段</summary>
        public static T Field<T>(object owner, string name)
        {
            // GetField does not return private fields declared on base classes, so each type up
            // the chain is searched in turn.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null) return (T)fi.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private void onTick(object sender, EventArgs e)
        {
            List<Form> forms = new List<Form>();
            // Copied first, because an answer can close forms and so change Application.OpenForms
            // during the loop.
            foreach (Form f in Application.OpenForms) forms.Add(f);
            foreach (Form f in forms)
            {
                if (!f.Modal || !f.Visible || m_handled.Contains(f)) continue;
                m_handled.Add(f);
                // Only forms that have a private msgbox_text field get its value recorded after a
                // colon; for other forms, just the title is recorded.
                FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Seen.Add(f.Text + (fi != null ? ":" + fi.GetValue(f) : ""));
                Action<Form> answer = m_answers.Count > 0 ? m_answers.Dequeue() : Result(DialogResult.OK);
                answer(f);
            }
        }

        public void Dispose()
        {
            // Stopping the timer before disposing it ensures no answers are given once the using
            // block ends.
            m_timer.Stop();
            m_timer.Dispose();
        }
    }
}
