/*
 * Declares the contract for working with objects and services hosted on other servers; no
 * implementation is given here. Property and collection members take the redirected object they
 * act on plus a member name. Action members come in nine variants per target kind, one for each
 * pairing of verb (POST, GET, PUT) and result shape (object, collection, scalar). Local-object
 * members are keyed by a server string and an oid string.
 */
using System.Collections.Generic;

namespace DraleMex.Redirect {
    public interface IRemoteServerGateway {

        #region IRedirectedObject

        /// <summary>
        /// T has no constraint here, so any value type or class may be requested, unlike the
        /// reference getter below.
        /// </summary>
        T GetValueProperty<T>(IRedirectedObject obj, string propertyName);
        /// <summary>
        /// The new value is passed as a string, whereas the matching getter returns T.
        /// </summary>
        void PutValueProperty(IRedirectedObject obj, string propertyName, string value);
        void DeleteValueProperty(IRedirectedObject obj, string propertyName);
        /// <summary>
        /// T must implement IRedirectedObject, so a returned reference can be passed straight back
        /// into these members.
        /// </summary>
        T GetReferenceProperty<T>(IRedirectedObject obj, string propertyName) where T : IRedirectedObject;
        void PutReferenceProperty(IRedirectedObject obj, string propertyName, IRedirectedObject value);
        void DeleteReferenceProperty(IRedirectedObject obj, string propertyName);
        ICollection<T> GetCollection<T>(IRedirectedObject obj, string collectionName) where T : IRedirectedObject;
        /// <summary>
        /// Adding to a set and adding to a list are separate members, but removal from either uses
        /// the one member above.
        /// </summary>
        void AddToSetCollection(IRedirectedObject obj, string collectionName, IRedirectedObject value);
        void DeleteObjectFromCollection(IRedirectedObject obj, string collectionName, IRedirectedObject value);
        void AddToListCollection(IRedirectedObject obj, string collectionName, IRedirectedObject value);

        #endregion       

        #region Actions
        /// <summary>
        /// args defaults to null, so an action can be called without arguments; being typed object,
        /// its shape is not fixed here.
        /// </summary>
        T ActionInvokePostReturningObject<T>(IRedirectedService service, string actionName, object args = null) where T : class, IRedirectedObject;
        ICollection<T> ActionInvokePostReturningCollection<T>(IRedirectedService service, string actionName, object args = null) where T : class, IRedirectedObject;
        /// <summary>
        /// Scalar variants drop both constraints on T, so T need not be a class or a redirected
        /// object.
        /// </summary>
        T ActionInvokePostReturningScalar<T>(IRedirectedService service, string actionName, object args = null);

        T ActionInvokeGetReturningObject<T>(IRedirectedService service, string actionName, object args = null) where T : class, IRedirectedObject;
        ICollection<T> ActionInvokeGetReturningCollection<T>(IRedirectedService service, string actionName, object args = null) where T : class, IRedirectedObject;
        T ActionInvokeGetReturningScalar<T>(IRedirectedService service, string actionName, object args = null);

        T ActionInvokePutReturningObject<T>(IRedirectedService service, string actionName, object args = null) where T : class, IRedirectedObject;
        ICollection<T> ActionInvokePutReturningCollection<T>(IRedirectedService service, string actionName, object args = null) where T : class, IRedirectedObject;
        T ActionInvokePutReturningScalar<T>(IRedirectedService service, string actionName, object args = null);

        /// <summary>
        /// These nine repeat the service variants, but the target is a redirected object rather
        /// than a service.
        /// </summary>
        T ActionInvokePostReturningObject<T>(IRedirectedObject service, string actionName, object args = null) where T : class, IRedirectedObject;
        ICollection<T> ActionInvokePostReturningCollection<T>(IRedirectedObject service, string actionName, object args = null) where T : class, IRedirectedObject;
        T ActionInvokePostReturningScalar<T>(IRedirectedObject service, string actionName, object args = null);

        T ActionInvokeGetReturningObject<T>(IRedirectedObject service, string actionName, object args = null) where T : class, IRedirectedObject;
        ICollection<T> ActionInvokeGetReturningCollection<T>(IRedirectedObject service, string actionName, object args = null) where T : class, IRedirectedObject;
        T ActionInvokeGetReturningScalar<T>(IRedirectedObject service, string actionName, object args = null);

        T ActionInvokePutReturningObject<T>(IRedirectedObject service, string actionName, object args = null) where T : class, IRedirectedObject;
        ICollection<T> ActionInvokePutReturningCollection<T>(IRedirectedObject service, string actionName, object args = null) where T : class, IRedirectedObject;
        T ActionInvokePutReturningScalar<T>(IRedirectedObject service, string actionName, object args = null);

        #endregion

        #region Other

        /// <summary>
        /// These three share the same key of server plus oid.
        /// </summary>
        T CreateAndPersistLocalObject<T>(string server, string oid) where T : class, IRedirectedObject;
        T RetrieveLocalObject<T>(string server, string oid) where T : class, IRedirectedObject;
        T RetrieveOrCreateLocalObject<T>(string server, string oid) where T : class, IRedirectedObject;

        #endregion
    }
}
