/*
 * Stores and reads one agent record; GetAgent takes no key, and CheckAgent returns a bool.
 */
using BriveLin.Entities.Admin;

namespace Finance.IDAL.Admin
{
    public interface IAgentDAL
    {
        bool CheckAgent();
        Agent GetAgent();
        void AddAgent(Agent agent);
        void ModifyAgent(Agent agent);
    }
}
