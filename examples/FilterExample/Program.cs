// The README's example. It does the host's part (a user, an access role and a metadata table in
// the stand-in database), then saves, links, lists, changes and deletes filter records with
// components made as the module makes them.
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Filter;
using Welririx.Core.Security;
using Welririx.MetaData;

// Runs the filter module end to end for one user. It first stores access role 5 and metadata table
// 7, whose keys the group and the table link below use. It then adds a group, two definitions
// placed in it and a link from one definition to table 7. It prints the group's and the
// definition's child collections, renames one definition and reads it back through a new
// component, then deletes the other definition and reads the group again. Every component comes
// from New, and every step's Result goes through Show, so a failed step is printed but does not
// stop the run.
UserInfo user = new UserInfo("example");
// Makes T by its full type name, which NewComponent looks up directly or else in the assembly
// named by the namespace (Welririx.Core.Filter.FilterGroup is looked up in Welririx.Core.Filter).
// An unknown name gives null, and the cast passes that on, so the first member access throws.
T New<T>() => (T)ServerApplication.NewComponent(typeof(T).FullName, null, user);
// Prints ok while no entry of the result is an error or worse. Otherwise it prints the message of
// the result's last entry, which for a sum of results is the entry added last.
void Show(string step, Result result) => Console.WriteLine($"{step}: {(result.IsSuccess ? "ok" : "FAILED " + result[result.Entries.Count - 1].Message)}");
// Enumerating a collection that is not yet loaded loads its matching rows, and later enumerations
// reuse those items. Each value comes from the item's own GetDataValue, and an empty collection
// prints nothing after the colon.
string List(IComponentCollection list, string column) => string.Join(", ", list.Cast<IComponent>().Select(item => item.GetDataValue(column)));

AccessRole role = New<AccessRole>();
role.RoleKey = 5;
Show("Store access role 5", role.Add());
Table table = New<Table>();
table.Key = 7;
Show("Store metadata table 7", table.Add());

FilterGroup group = New<FilterGroup>();
group.FilterGroupName = "Inspectors";
Show("Add filter group 'Inspectors' with role 5", group.Add(5));

FilterDefinition open = New<FilterDefinition>();
open.Name = "Open permits";
open.IsActive = true;
// group.FilterGroupKey is read only after group.Add, so it holds the key that the add stored.
Show("Add definition 'Open permits' to the group", open.Add(group.FilterGroupKey));
FilterDefinition closed = New<FilterDefinition>();
closed.Name = "Closed permits";
Show("Add definition 'Closed permits' to the group", closed.Add(group.FilterGroupKey));

DefinitionTableLink tableLink = New<DefinitionTableLink>();
tableLink.DefinitionKey = open.DefinitionKey;
tableLink.TableKey = 7;
tableLink.ColumnPathHeader = "PERMIT.STATUS";
Show("Link 'Open permits' to table 7", tableLink.Add());

Console.WriteLine($"Group {group.FilterGroupKey} holds definitions: {List(group.FilterDefinitionGroupLinks, "DEFINITIONKEY")}");
Console.WriteLine($"Definition {open.DefinitionKey} is linked to tables: {List(open.DefinitionTableLinks, "TABLEKEY")} ({List(open.DefinitionTableLinks, "COLUMNPATHHEADER")})");

open.Name = "Active permits";
Show("Rename definition 1", open.Update());
// A separate component given only the key, so what it prints comes from its own loading, not from
// the values held in open.
FilterDefinition read = New<FilterDefinition>();
read.DefinitionKey = open.DefinitionKey;
Console.WriteLine($"Definition {read.DefinitionKey} reads back: {read.Name}, active {read.IsActive}");

Show("Delete 'Closed permits' with its links", closed.Delete());
// A fresh group, because group may still hold its links collection as it was loaded before the
// delete, and a loaded collection is not read again.
FilterGroup reread = New<FilterGroup>();
reread.FilterGroupKey = group.FilterGroupKey;
Console.WriteLine($"Group {reread.FilterGroupKey} '{reread.FilterGroupName}' now holds definitions: {List(reread.FilterDefinitionGroupLinks, "DEFINITIONKEY")}");
