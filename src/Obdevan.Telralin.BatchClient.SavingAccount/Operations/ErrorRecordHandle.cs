using Obdevan.Telralin.BatchClient.RecordUtility;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Operations
{
}
