/*
 * Fills a typed table with the ID and ModeIndex of every Mode that a MachineParam row of the given
 * unit refers to. Because this is an inner join, a mode appears once for each referencing
 * MachineParam row, and a unit without any MachineParam rows yields no rows.
 */
using System.Data;
using System.Data.SqlClient;

namespace TaldaRa.TaldaRa_DBDataSetTableAdapters
{
    public class ModeFromMachineParamTableAdapter : TableAdapterBase
    {
        public ModeFromMachineParamTableAdapter() : base("ModeFromMachineParam") { }

        protected override SqlCommand[] InitCommandCollection() => new[]
        {
            Command("SELECT Mode.ID, Mode.ModeIndex FROM Mode INNER JOIN MachineParam ON Mode.ID = MachineParam.ModeID WHERE (MachineParam.UnitNum = @UnitNum)",
                Param("@UnitNum", SqlDbType.Int))
        };

        public virtual int Fill(TaldaRa_DBDataSet.ModeFromMachineParamDataTable dataTable, int UnitNum) => FillWith(0, dataTable, UnitNum);
    }
}
