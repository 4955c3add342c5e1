/*
 * Keeps users and departments in static lists that last for the life of the process and are seeded
 * once by the static constructor. Users() returns a copy taken under a lock on the user list, and
 * Add, Delete and Update change that list under the same lock, matching users by Id without regard
 * to case. Departments() returns the list itself rather than a copy.
 */
using SampleGridDropDown.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace SampleGridDropDown.Controllers
{
    public class LocalData
    {

        private static List<UserViewModel> _users;
        private static List<DepartmentViewModelcs> _departments;

        /// <summary>
        /// Runs once before the class is first used. Department Ids are new Guids each time, so
        /// they differ from one process start to the next.
        /// </summary>
        static LocalData()
        {
            _departments = new List<DepartmentViewModelcs>();
            _departments.Add(new DepartmentViewModelcs()
            {
                Id = Guid.NewGuid().ToString(),
                DepartmentName = "Sales"
            });
            _departments.Add(new DepartmentViewModelcs()
            {
                Id = Guid.NewGuid().ToString(),
                DepartmentName = "Marketing"
            });
            _departments.Add(new DepartmentViewModelcs()
            {
                Id = Guid.NewGuid().ToString(),
                DepartmentName = "Finanance"
            });
            _users = new List<UserViewModel>();
            var User = new UserViewModel()
            {
                Id = Guid.NewGuid().ToString(),
                FirstName = "User One",
                LastName = "Last Name"
            };
            // The seeded user's DepartmentList holds the same Sales object that sits in
            // _departments, not a copy of it.
            User.DepartmentList.Add(_departments[0]);
            _users.Add(User);
        }

        public static IList<UserViewModel> Users()

        {
            // Copying under the lock lets callers enumerate the result while other requests change
            // _users.
            lock (_users)
                return _users.ToList();
        }
        public static IList<DepartmentViewModelcs> Departments()
        {
            return _departments;
        }

        internal static void Add(List<UserViewModel> added)
        {
            lock (_users)
                _users.AddRange(added);
        }

        internal static void Delete(List<UserViewModel> deleted)
        {
            lock (_users)
                _users.RemoveAll(t => deleted.Any(vm => string.Equals(t.Id, vm.Id, StringComparison.OrdinalIgnoreCase)));
        }

        internal static void Update(List<UserViewModel> changed)
        {
            lock (_users)
            foreach (UserViewModel vm in changed)
            {
                // An item with no matching Id is ignored, so Update never adds users. A match is
                // replaced whole by vm.
                var user = _users.FirstOrDefault(t => string.Equals(t.Id, vm.Id, StringComparison.OrdinalIgnoreCase));
                if (user != null)
                {
                    var index = _users.IndexOf(user);
                    if (index > -1)
                        _users[index] = vm;
                }
            }
        }
    }
}
