/*
 * Declares agent checking, retrieval and creation for the business layer.
 */
using BriveLin.Entities.Admin;

namespace Finance.Interface.Admin
{
    public interface IAgentBLL
    {
        bool CheckAgent();
        Agent GetAgent();
        void AddAgent(Agent agent);
    }
}
