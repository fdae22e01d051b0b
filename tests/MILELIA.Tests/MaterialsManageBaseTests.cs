/*
 * Exercises the edit-state machine of MaterialsManageBase on a one-row table bound to a
 * BindingSource. Every status the manager reports through SetControlEditDelegate is recorded in
 * order. xUnit builds a fresh instance for each test, so the table, source and record always start
 * anew. The Save helper passes callbacks that log their own names, so both the order of the steps
 * and which error callback runs can be compared.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessLogicLayer;
using MILELIA.Common;
using Xunit;

namespace MILELIA.Tests
{
    public class MaterialsManageBaseTests
    {
        private readonly List<EditStatus> told = new List<EditStatus>();
        private readonly MaterialsManageBase manager = new MaterialsManageBase();
        private readonly DataTable table = new DataTable();
        private readonly BindingSource source = new BindingSource();

        public MaterialsManageBaseTests()
        {
            table.Columns.Add("Name", typeof(string));
            table.Rows.Add("a");
            // AcceptChanges leaves the seed row Unchanged before any edit begins.
            table.AcceptChanges();
            source.DataSource = table;
            manager.SetControlEditDelegate = status => told.Add(status);
        }

        private bool Save(bool valid, List<string> calls)
        {
            // The pre-check and the save always succeed; only the validation result varies with
            // valid.
            return manager.Save(new object[1], new ValidateOperResult(),
                (p, e) => { calls.Add("pre"); return true; },
                (p, e) => { calls.Add("validate"); return valid; },
                p => { calls.Add("save"); return true; },
                e => calls.Add("preErr"),
                e => calls.Add("validateErr"));
        }

        [Fact]
        public void AddThenCancelDropsTheNewRow()
        {
            // Add appends a row, taking the count from 1 to 2. CancelEdit must remove it, report
            // None, and leave exactly AddNew then None in the record.
            manager.Add(source, null);
            Assert.Equal(EditStatus.AddNew, manager.CurrentStatus);
            Assert.Equal(2, source.Count);
            manager.CancelEdit(source, null);
            Assert.Equal(EditStatus.None, manager.CurrentStatus);
            Assert.Equal(1, source.Count);
            Assert.Equal(new List<EditStatus> { EditStatus.AddNew, EditStatus.None }, told);
        }

        [Fact]
        public void ModifyEditsAndSaveEndsTheEdit()
        {
            manager.Modify(source, new BLLBase());
            Assert.Equal(EditStatus.Editing, manager.CurrentStatus);
            List<string> calls = new List<string>();
            Assert.True(Save(true, calls));
            // A successful save runs pre-check, validation and save in that order and ends the
            // edit.
            Assert.Equal(new[] { "pre", "validate", "save" }, calls);
            Assert.Equal(EditStatus.None, manager.CurrentStatus);
        }

        [Fact]
        public void FailedValidationKeepsEditing()
        {
            manager.Modify(source, new BLLBase());
            List<string> calls = new List<string>();
            // When validation fails, the save callback never runs, validateErr does, and the
            // manager stays in Editing.
            Assert.False(Save(false, calls));
            Assert.Equal(new[] { "pre", "validate", "validateErr" }, calls);
            Assert.Equal(EditStatus.Editing, manager.CurrentStatus);
        }
    }
}
