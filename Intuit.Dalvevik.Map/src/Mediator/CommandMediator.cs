using System;
using System.Collections.Generic;

namespace Intuit.Dalvevik.Map.Mediator
{
    /// <summary>
    /// Handles a named command; the returned object is the command's result.
    /// </summary>
    public delegate object CommandHandler(object sender, EventArgs e);

    /// <summary>
    /// Routes named commands to the handlers subscribed to them. Publish calls every handler of
    /// the name in subscription order and returns the last result (null when nobody handles it).
    /// </summary>
    public class CommandMediator
    {
        private readonly Dictionary<string, List<CommandHandler>> myHandlers = new Dictionary<string, List<CommandHandler>>();

        public void Subscribe(string command, CommandHandler handler)
        {
            lock (myHandlers)
            {
                List<CommandHandler> list;
                if (!myHandlers.TryGetValue(command, out list))
                {
                    list = new List<CommandHandler>();
                    myHandlers[command] = list;
                }
                list.Add(handler);
            }
        }

        public object Publish(string command, object sender, EventArgs args)
        {
            CommandHandler[] handlers;
            lock (myHandlers)
            {
                List<CommandHandler> list;
                if (!myHandlers.TryGetValue(command, out list) || list.Count == 0)
                {
                    Logger.Instance().Error("CommandMediator.Publish: no handler for " + command);
                    return null;
                }
                handlers = list.ToArray();
            }
            object result = null;
            foreach (CommandHandler handler in handlers)
                result = handler(sender, args);
            return result;
        }
    }

    /// <summary>
    /// The mediator the use cases and their views publish commands on.
    /// </summary>
    public static class UseCaseMeditor
    {
        private static readonly CommandMediator myCommandMediator = new CommandMediator();

        public static CommandMediator CommandMediator
        {
            get { return myCommandMediator; }
        }
    }

    /// <summary>
    /// The mediator the services publish their requests on.
    /// </summary>
    public static class ServiceMediator
    {
        private static readonly CommandMediator myCommandMediator = new CommandMediator();

        public static CommandMediator CommandMediator
        {
            get { return myCommandMediator; }
        }
    }
}
