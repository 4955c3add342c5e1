/*
 * Serves the user grid pages and the JSON the grid reads and writes. The two view actions put the
 * users and departments lists into ViewBag and ViewData. Page requests go to BatchUserDataSource,
 * which pages the users list through BatchDataSource. Batch edits go to BatchUsersUpdate, which
 * applies them to LocalData.
 */
using Syncfusion.JavaScript;
using Syncfusion.JavaScript.DataSources;
using SampleGridDropDown.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace SampleGridDropDown.Controllers
{
    public class GridController : Controller
    {
        
        public ActionResult GridFeatures()
        {
            ViewBag.dataSource = LocalData.Users();
            ViewData["departmentDataSource"] = LocalData.Departments();
            return View();
        }

        public ActionResult ManageUsers()
        {
            ViewBag.dataSource = LocalData.Users();
            ViewData["departmentDataSource"] = LocalData.Departments();
            return View();
        }
        /**  Binding Batch Data Source
        * @param {DataManager} dm 
        * @returns {JsonResult}
        */
        public ActionResult BatchUserDataSource(DataManager dm)
        {
            var dataSource = LocalData.Users();
            // The count is taken from the full list before paging, so the grid's pager sees the
            // total number of rows rather than the page size.
            return BatchDataSource(dm, dataSource, dataSource.Count);
        }


        /**
       * Binding Batch Data Source
       * @param {DataManager} dm 
       * @param {Object} dataSource 
       * @param {Number} dataSourceCount 
       * @returns {JsonResult}
       */
        private ActionResult BatchDataSource(DataManager dm, Object dataSource, int dataSourceCount)
        {
            IEnumerable result = (IEnumerable)dataSource;
            var batchResult = new BatchDataResult();
            var operation = new DataOperations();
            // A Skip or Take of zero means no paging was asked for, so that step is skipped. For
            // example, Skip 20 and Take 10 return rows 21 to 30.
            if (dm.Skip != 0)
            {
                //Paging
                result = operation.PerformSkip(result, dm.Skip);
            }
            if (dm.Take != 0)
            {
                result = operation.PerformTake(result, dm.Take);
            }
            batchResult.result = result;
            batchResult.count = dataSourceCount;
            return Json(batchResult, JsonRequestBehavior.AllowGet);
        }

        public ActionResult BatchUsersUpdate(List<UserViewModel> changed, List<UserViewModel> added, List<UserViewModel> deleted)
        {
            // A list is null when the grid sends no rows of that kind. Updates run first, then
            // additions, then deletions.
            if (changed != null) { 
               LocalData.Update(changed);
            }
            if (added != null)
                LocalData.Add(added);
            if (deleted != null)
                LocalData.Delete(deleted);
            // Returns the whole list, unpaged.
            return Json(LocalData.Users(), JsonRequestBehavior.AllowGet);
        }
    }
}
