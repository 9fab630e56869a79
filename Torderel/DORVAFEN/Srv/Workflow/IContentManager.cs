/*
 * Test contract holding one method that takes a string id.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Workflow
{
    /// <summary>
    /// interface for testing modul workitem communication.
    /// </summary>
    public interface IContentManager
    {
        void DoSomething(String id);
    }
}
