/*
 * Thread-safe reuse pool. GetObject dequeues a returned item or, when the queue is empty, builds a
 * new one with the generator. PutObject queues an item back without resetting it or limiting the
 * count.
 */
using System;
using System.Collections.Concurrent;
public class ObjectPool<T>
{
    private ConcurrentQueue<T> _objects;
    private Func<T> _objectGenerator;

    public ObjectPool(Func<T> objectGenerator)
    {
        if (objectGenerator == null) throw new ArgumentNullException("objectGenerator");
        _objects = new ConcurrentQueue<T>();
        _objectGenerator = objectGenerator;
    }

    public T GetObject()
    {
        T item;
        if (_objects.TryDequeue(out item))
            return item;
        return _objectGenerator();
    }

    public void PutObject(T item)
    {
        _objects.Enqueue(item);
    }
}
