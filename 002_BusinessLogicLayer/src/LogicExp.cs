/*
 * An Exception subclass that carries only the message passed to it.
 */
using System;

namespace BusinessLogicLayer
{
    /// <summary>
    /// 业务BLL异常
    /// </summary>
    public class LogicExp:Exception
    {
        public LogicExp(string msg) : base(msg) { }
    }
}
