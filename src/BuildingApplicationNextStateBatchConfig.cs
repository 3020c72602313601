/*
 * Carries serializable batch settings as public fields: a record count starting at zero and three
 * strings starting empty.
 */
using System;
using Welririx.Core;

namespace Welririx.CDR.Building
{
    [Serializable]
    public class BuildingApplicationNextStateBatchConfig
    {
        public int nNumOfRecsToCommit = 0;
        public string ApplicationType = string.Empty;
        public string WorkType = string.Empty;
        public string Priority = string.Empty;
    }
}
